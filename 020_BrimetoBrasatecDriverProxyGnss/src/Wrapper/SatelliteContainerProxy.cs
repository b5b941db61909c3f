/*
 * Wraps a native satellite container and hands out its satellites as a vector wrapper. Ownership
 * of the native object is fixed at construction. Dispose, also run by the finalizer, deletes it
 * only when owned and resets the handle to zero, so later Dispose calls skip the delete.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class SatelliteContainerProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SatelliteContainerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SatelliteContainerProxy obj) {
    // A null wrapper maps to a zero handle, so the native call receives a null pointer instead of
    // managed code throwing NullReferenceException here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SatelliteContainerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_SatelliteContainerProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is SatelliteContainerProxy)
      equal = (((SatelliteContainerProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual ISatelliteVector getSatellites() {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.SatelliteContainerProxy_getSatellites(swigCPtr);
    // With true, the returned vector owns its native memory, unlike the station and container
    // getters, so each call yields an object the caller should Dispose.
    ISatelliteVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new ISatelliteVector(cPtr, true);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
