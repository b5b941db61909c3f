/*
 * Wraps a native GNSS observation, layered on IGNSSObservationProxy, that refers to a reference
 * system. It exposes that system as an IReferenceSystemProxy, alongside the usual ownership-aware
 * Dispose and equality by native address.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

public class IReferenceSystemObservationProxy : IGNSSObservationProxy {
  private HandleRef swigCPtr;

  internal IReferenceSystemObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IReferenceSystemObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IReferenceSystemObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IReferenceSystemObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IReferenceSystemObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj)
  {
    bool equalsReturn = false;
    if (obj is IReferenceSystemObservationProxy)
      equalsReturn = (((IReferenceSystemObservationProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equalsReturn;
  }
  public override int GetHashCode()
  {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual IReferenceSystemProxy getReferenceSystem() {
    // Each call builds a new wrapper around the returned pointer. Two calls therefore give
    // distinct objects, which still compare equal through Equals by native address.
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IReferenceSystemObservationProxy_getReferenceSystem(swigCPtr);
    // The wrapper does not own the native reference system, so disposing it never deletes that
    // object. A zero pointer yields null instead of a wrapper.
    IReferenceSystemProxy ret = (cPtr == IntPtr.Zero) ? null : new IReferenceSystemProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
