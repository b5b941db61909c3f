/*
 * Wraps a native satellite update and exposes the container it holds. The pointer and owning flag
 * set at construction drive Dispose, which deletes only owned objects, zeroes the handle and
 * suppresses finalization. The finalizer just calls Dispose.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class SatelliteUpdateProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SatelliteUpdateProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SatelliteUpdateProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SatelliteUpdateProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_SatelliteUpdateProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Identity is the native address: two wrappers are equal exactly when they hold the same
  /// pointer. Any argument of another type, null included, gives false.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is SatelliteUpdateProxy)
      equal = (((SatelliteUpdateProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual SatelliteContainerProxy getSatelliteContainer() {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.SatelliteUpdateProxy_getSatelliteContainer(swigCPtr);
    // With false, the container wrapper never deletes its native object when disposed.
    SatelliteContainerProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new SatelliteContainerProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
