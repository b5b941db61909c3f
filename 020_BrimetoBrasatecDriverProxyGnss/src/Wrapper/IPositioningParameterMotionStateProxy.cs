/*
 * Wraps a native positioning parameter that holds a motion state. The state travels as an int,
 * cast to and from MotionStateProxy, and the supported states come back as a MotionStateVector.
 * The wrapper holds the derived pointer itself and passes the upcast pointer to
 * IPositioningParameterProxy.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using global::System;
using global::System.Runtime.InteropServices;

public class IPositioningParameterMotionStateProxy : IPositioningParameterProxy {
  private HandleRef swigCPtr;

  internal IPositioningParameterMotionStateProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IPositioningParameterMotionStateProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IPositioningParameterMotionStateProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPositioningParameterMotionStateProxy() {
    Dispose();
  }

  /// <summary>
  /// Deletes through the derived destructor, then base.Dispose clears the base pointer. Because the
  /// ownership flag is already cleared, the base does not delete again.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IPositioningParameterMotionStateProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IPositioningParameterMotionStateProxy)
      equal = (((global::System.IntPtr)((IPositioningParameterMotionStateProxy)obj).swigCPtr.Handle).ToInt64() == ((global::System.IntPtr)swigCPtr.Handle).ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)((global::System.IntPtr)swigCPtr.Handle).ToInt64();
  }

	public virtual MotionStateProxy getState() {
    int ret = BrimetoBrasatecGnssPINVOKE.IPositioningParameterMotionStateProxy_getState(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    // The cast does no range check, so a native value outside the named states still comes back as
    // a MotionStateProxy.
    return (MotionStateProxy)ret;
  }

	public virtual void setState(MotionStateProxy state) {
    BrimetoBrasatecGnssPINVOKE.IPositioningParameterMotionStateProxy_setState(swigCPtr, (int)state);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

	public virtual MotionStateVector listSupportedMotionStates() {
    // The vector is created with ownership, so the caller's wrapper deletes the native list when
    // it is disposed or finalized. The wrapper is built before the exception check, so on failure
    // it is left for finalization.
    MotionStateVector ret = new MotionStateVector(BrimetoBrasatecGnssPINVOKE.IPositioningParameterMotionStateProxy_listSupportedMotionStates(swigCPtr), true);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
