/*
 * Wraps a native update object carrying one IMU data object, handed out through
 * getInertialNavigationImuData. Dispose deletes the update object only when this wrapper owns it.
 * The data wrappers it returns never own their native memory.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class InertialNavigationImuDataUpdateProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal InertialNavigationImuDataUpdateProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(InertialNavigationImuDataUpdateProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~InertialNavigationImuDataUpdateProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // A borrowed update wrapper never deletes the native object.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_InertialNavigationImuDataUpdateProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is InertialNavigationImuDataUpdateProxy)
      equal = (((InertialNavigationImuDataUpdateProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    // Address cut to 32 bits; equal addresses always give equal hashes.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual InertialNavigationImuDataProxy getInertialNavigationImuData() {
    // Each call builds a new wrapper. When the native pointer is the same each time, those
    // wrappers compare equal through address-based Equals.
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.InertialNavigationImuDataUpdateProxy_getInertialNavigationImuData(swigCPtr);
    // Ownership false: disposing the returned data never deletes native memory. A zero pointer
    // gives null, so callers must check.
    InertialNavigationImuDataProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new InertialNavigationImuDataProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
