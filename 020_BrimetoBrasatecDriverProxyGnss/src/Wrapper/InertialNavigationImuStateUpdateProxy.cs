/*
 * Wraps a native update object that reports an IMU state as a MotionSensorStateProxy. The getter
 * casts the native integer to that enum. Lifetime and identity follow the shared owned-or-borrowed
 * native pointer pattern.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class InertialNavigationImuStateUpdateProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal InertialNavigationImuStateUpdateProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(InertialNavigationImuStateUpdateProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~InertialNavigationImuStateUpdateProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native object, and only once.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_InertialNavigationImuStateUpdateProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is InertialNavigationImuStateUpdateProxy)
      equal = (((InertialNavigationImuStateUpdateProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    // Hash is the native address truncated to 32 bits.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual MotionSensorStateProxy getInertialNavigationImuState() {
    // The cast is unchecked against the members: native 1 gives MSS_NeedsCalibration, while native
    // 7 gives (MotionSensorStateProxy)7 with no named member.
    MotionSensorStateProxy ret = (MotionSensorStateProxy)BrimetoBrasatecGnssPINVOKE.InertialNavigationImuStateUpdateProxy_getInertialNavigationImuState(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
