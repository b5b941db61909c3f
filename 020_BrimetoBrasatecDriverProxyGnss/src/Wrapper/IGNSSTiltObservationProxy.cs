/*
 * Wraps a native tilt observation and reads its pitch, roll and yaw as doubles. The constructor
 * gives the base class a pointer converted by the native upcast routine and keeps the original
 * pointer for its own calls, so base methods and these getters each use the address their native
 * type expects. Dispose deletes through the tilt-specific routine and then lets the base zero its
 * handle.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IGNSSTiltObservationProxy : IGNSSObservationProxy {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base handle comes from IGNSSTiltObservationProxy_SWIGUpcast(cPtr), not from cPtr itself,
  /// because a base-type address need not equal the derived one.
  /// </summary>
  internal IGNSSTiltObservationProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IGNSSTiltObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(IGNSSTiltObservationProxy obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~IGNSSTiltObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // The shared flag is cleared before base.Dispose runs, so the base finds it false, skips
        // deleting the same object again and only zeroes its own handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IGNSSTiltObservationProxy(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Compares the tilt-level handles, so only another tilt proxy or a subclass can be equal to this
  /// one.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IGNSSTiltObservationProxy) {
      equal = (((global::System.IntPtr)((IGNSSTiltObservationProxy)obj).swigCPtr.Handle).ToInt64() == ((global::System.IntPtr)this.swigCPtr.Handle).ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)((global::System.IntPtr)this.swigCPtr.Handle).ToInt64();
  }

  /// <summary>
  /// Each angle getter throws any pending native error before returning the value.
  /// </summary>
  public virtual double getPitch() {
    double ret = BrimetoBrasatecGnssPINVOKE.IGNSSTiltObservationProxy_getPitch(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getRoll() {
    double ret = BrimetoBrasatecGnssPINVOKE.IGNSSTiltObservationProxy_getRoll(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getYaw() {
    double ret = BrimetoBrasatecGnssPINVOKE.IGNSSTiltObservationProxy_getYaw(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
