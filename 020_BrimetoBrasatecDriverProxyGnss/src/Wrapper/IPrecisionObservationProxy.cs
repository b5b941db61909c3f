/*
 * Wraps a native precision observation and exposes its vertical and horizontal precision values
 * through native calls. Each call rethrows any exception that native code left pending. The base
 * observation wrapper holds an upcast pointer and the ownership flag, and Dispose releases this
 * level first, then the base.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IPrecisionObservationProxy : IGNSSObservationProxy {
  /// <summary>
  /// The ownership flag is cleared before base.Dispose, so the base does not delete the native
  /// object again.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IPrecisionObservationProxy(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  private HandleRef swigCPtr;

  /// <summary>
  /// Native code converts the address for the base, and that converted address may differ from
  /// cPtr; this class keeps the unconverted one.
  /// </summary>
  internal IPrecisionObservationProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IPrecisionObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(IPrecisionObservationProxy obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPrecisionObservationProxy() {
    Dispose();
  }
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IPrecisionObservationProxy) {
      IPrecisionObservationProxy p = (IPrecisionObservationProxy)obj;
      equal = (p.swigCPtr.Handle).ToInt64() == (swigCPtr.Handle).ToInt64();
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)(swigCPtr.Handle).ToInt64();
  }
  /// <summary>
  /// The value is returned only after the pending-exception check.
  /// </summary>
  public virtual double getVerticalPrecision() {
    double ret = BrimetoBrasatecGnssPINVOKE.IPrecisionObservationProxy_getVerticalPrecision(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getHorizontalPrecision() {
    double ret = BrimetoBrasatecGnssPINVOKE.IPrecisionObservationProxy_getHorizontalPrecision(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
