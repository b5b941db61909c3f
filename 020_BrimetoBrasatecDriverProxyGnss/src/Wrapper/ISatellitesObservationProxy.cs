/*
 * Exposes a native satellite observation object through one getter, getNumberOfSatellites. It also
 * follows the shared wrapper lifecycle. A HandleRef keeps the wrapper alive during each native
 * call, Dispose deletes the native object only if this wrapper owns it, and identity is the native
 * address.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ISatellitesObservationProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ISatellitesObservationProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISatellitesObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISatellitesObservationProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means the wrapper is already disposed; later native calls then receive a
      // null pointer.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ISatellitesObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISatellitesObservationProxy)
      equal = (((ISatellitesObservationProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    // On a 64-bit process the default unchecked cast keeps the low 32 bits: handle 0x100000010
    // gives 16. Equal handles still give equal hashes, matching Equals.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual int getNumberOfSatellites() {
    int ret = BrimetoBrasatecGnssPINVOKE.ISatellitesObservationProxy_getNumberOfSatellites(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
