/*
 * Wraps a native reference system and reads its identifiers, name, epoch and tectonic plate
 * through native calls. As a root wrapper it keeps its own ownership flag, and Dispose frees the
 * native object only when that flag is set, with no base Dispose to call. Each getter reads from
 * native code on every call, with no caching. Each getter rethrows any exception the native side
 * left pending before returning.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

public class IReferenceSystemProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected, so derived wrappers test and clear this same flag in their own Dispose.
  /// </summary>
  protected bool swigCMemOwn;

  internal IReferenceSystemProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IReferenceSystemProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IReferenceSystemProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IReferenceSystemProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This class has no base Dispose to chain to, so releasing it ends at suppressing
      // finalization.
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj)
  {
    bool equalsReturn = false;
    if (obj is IReferenceSystemProxy)
      equalsReturn = (((IReferenceSystemProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equalsReturn;
  }
  public override int GetHashCode()
  {
    // Two wrappers that share a native pointer share this hash. Only the low 32 bits of the
    // address are used.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual int getId() {
    int ret = BrimetoBrasatecGnssPINVOKE.IReferenceSystemProxy_getId(swigCPtr);
    // If the native side left an exception pending, it is thrown here and the returned identifier
    // is never seen by the caller.
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getName() {
    string ret = BrimetoBrasatecGnssPINVOKE.IReferenceSystemProxy_getName(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getEpoch() {
    double ret = BrimetoBrasatecGnssPINVOKE.IReferenceSystemProxy_getEpoch(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int getISOId() {
    int ret = BrimetoBrasatecGnssPINVOKE.IReferenceSystemProxy_getISOId(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int getGlobalEpsgId() {
    int ret = BrimetoBrasatecGnssPINVOKE.IReferenceSystemProxy_getGlobalEpsgId(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TectonicPlateProxy getTectonicPlate() {
    // The native result is cast directly to TectonicPlateProxy, with no check of its value.
    TectonicPlateProxy ret = (TectonicPlateProxy)BrimetoBrasatecGnssPINVOKE.IReferenceSystemProxy_getTectonicPlate(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
