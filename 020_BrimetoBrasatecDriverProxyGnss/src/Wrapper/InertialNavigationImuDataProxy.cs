/*
 * Exposes seven double readings from a native inertial-navigation data object: yaw, pitch, roll,
 * tilt, tilt along X and Y, and tilt distance. Each getter is one native call followed by a
 * pending-exception check. The managed side does no caching or validation, so ranges are whatever
 * the native object returns. Instances handed out by InertialNavigationImuDataUpdateProxy are
 * created without ownership, so disposing them releases nothing native.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class InertialNavigationImuDataProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal InertialNavigationImuDataProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(InertialNavigationImuDataProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~InertialNavigationImuDataProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only owning wrappers delete; borrowed ones from update objects just drop their pointer.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_InertialNavigationImuDataProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is InertialNavigationImuDataProxy)
      equal = (((InertialNavigationImuDataProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    // Truncates the 64-bit address to int; equal handles always hash equal.
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Returns the native value as is, with no managed conversion or range check.
  /// </summary>
  public virtual double GetYaw() {
    double ret = BrimetoBrasatecGnssPINVOKE.InertialNavigationImuDataProxy_GetYaw(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One native call per read; reading yaw, pitch and roll together costs three calls.
  /// </summary>
  public virtual double GetPitch() {
    double ret = BrimetoBrasatecGnssPINVOKE.InertialNavigationImuDataProxy_GetPitch(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double GetRoll() {
    double ret = BrimetoBrasatecGnssPINVOKE.InertialNavigationImuDataProxy_GetRoll(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// GetTilt, GetTiltX and GetTiltY are independent native calls; the managed side never derives
  /// one from the others.
  /// </summary>
  public virtual double GetTilt() {
    double ret = BrimetoBrasatecGnssPINVOKE.InertialNavigationImuDataProxy_GetTilt(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double GetTiltX() {
    double ret = BrimetoBrasatecGnssPINVOKE.InertialNavigationImuDataProxy_GetTiltX(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like every getter here, a pending native exception is rethrown before any value is returned.
  /// </summary>
  public virtual double GetTiltY() {
    double ret = BrimetoBrasatecGnssPINVOKE.InertialNavigationImuDataProxy_GetTiltY(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Another separate native call, unrelated on the managed side to the tilt angles.
  /// </summary>
  public virtual double GetTiltDistance() {
    double ret = BrimetoBrasatecGnssPINVOKE.InertialNavigationImuDataProxy_GetTiltDistance(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
