/*
 * Wraps a native motion-state observation object in a disposable managed handle. Its one query,
 * getState, casts the native result to MotionStateProxy. After the native call it checks
 * BrimetoBrasatecGnssPINVOKE.SWIGPendingException, so an error recorded during the call is thrown
 * as a managed exception.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IMotionStateObservationProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IMotionStateObservationProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IMotionStateObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IMotionStateObservationProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The native object is deleted only when this wrapper owns it. Clearing swigCMemOwn
          // first, and then zeroing the handle, turns any later Dispose call into a no-op.
          BrimetoBrasatecGnssPINVOKE.delete_IMotionStateObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IMotionStateObservationProxy)
      equal = (((IMotionStateObservationProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual MotionStateProxy getState() {
    MotionStateProxy ret = (MotionStateProxy)BrimetoBrasatecGnssPINVOKE.IMotionStateObservationProxy_getState(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
