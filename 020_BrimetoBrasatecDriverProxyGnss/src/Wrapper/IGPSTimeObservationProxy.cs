/*
 * Wraps a native GPS time observation, reading a time value as a double and an offset as an int.
 * It uses the same two-handle lifecycle as the other derived proxies: the base receives the
 * natively upcast pointer, and this class keeps the original. Dispose deletes through the GPS-time
 * routine before deferring to the base.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IGPSTimeObservationProxy : IGNSSObservationProxy {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  internal IGPSTimeObservationProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IGPSTimeObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(IGPSTimeObservationProxy obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~IGPSTimeObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Clearing the inherited flag first stops base.Dispose from deleting again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IGPSTimeObservationProxy(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The is-check requires this type, so a plain base proxy is never equal to this one.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IGPSTimeObservationProxy) {
      equal = (((global::System.IntPtr)((IGPSTimeObservationProxy)obj).swigCPtr.Handle).ToInt64() == ((global::System.IntPtr)this.swigCPtr.Handle).ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)((global::System.IntPtr)this.swigCPtr.Handle).ToInt64();
  }

  /// <summary>
  /// Returns the native double unchanged once the pending-error check has passed.
  /// </summary>
  public virtual double getGPSTime() {
    double ret = BrimetoBrasatecGnssPINVOKE.IGPSTimeObservationProxy_getGPSTime(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native int unchanged, after the same pending-error check.
  /// </summary>
  public virtual int getGPSUTCOffset() {
    int ret = BrimetoBrasatecGnssPINVOKE.IGPSTimeObservationProxy_getGPSUTCOffset(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
