/*
 * Wraps a native observation that carries a coordinate set and returns that set through
 * getCoordinates. The native object is deleted only if this wrapper owns it, and any native
 * exception left pending is rethrown after the call.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ICoordinateObservationProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ICoordinateObservationProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICoordinateObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICoordinateObservationProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The ownership flag is cleared before deleting, so a repeated Dispose, or the finalizer
          // after an explicit Dispose, skips the delete.
          BrimetoBrasatecGnssPINVOKE.delete_ICoordinateObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICoordinateObservationProxy)
      equal = (((ICoordinateObservationProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual CoordinatesProxy getCoordinates() {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ICoordinateObservationProxy_getCoordinates(swigCPtr);
    // The CoordinatesProxy is created as owner (true), so the caller should dispose it. Each call
    // builds a fresh wrapper, and a zero pointer gives null.
    CoordinatesProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new CoordinatesProxy(cPtr, true);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
