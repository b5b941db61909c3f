/*
 * Wraps a native update object in a HandleRef and exposes the reference station it carries. The
 * constructor records the pointer and whether this wrapper owns it. Dispose, also reached from the
 * finalizer, deletes the native object only when owned and then zeroes the handle.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ReferenceStationUpdateProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ReferenceStationUpdateProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ReferenceStationUpdateProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ReferenceStationUpdateProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a later Dispose or the finalizer never frees
          // the same native object twice.
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ReferenceStationUpdateProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ReferenceStationUpdateProxy)
      equal = (((ReferenceStationUpdateProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    // The cast keeps only the low 32 bits of the address, so wrappers over the same pointer hash
    // alike, as Equals requires.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual ReferenceStationProxy getReferenceStation() {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ReferenceStationUpdateProxy_getReferenceStation(swigCPtr);
    // With false, disposing the returned station wrapper never deletes the native station.
    ReferenceStationProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ReferenceStationProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
