/*
 * Wraps a native RMS observation object and reads its RMS value through P/Invoke. The base
 * observation wrapper is built from an upcast pointer, and this class keeps its own pointer. Both
 * share one ownership flag, so Dispose deletes the native object at most once and then lets the
 * base clear its handle.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IRMSObservationProxy : IGNSSObservationProxy {
  private HandleRef swigCPtr;

  internal IRMSObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IRMSObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRMSObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRMSObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IRMSObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  
  public override bool Equals(object obj) {
      bool equals = false;
      if (obj is IRMSObservationProxy)
		equals = ((IRMSObservationProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
      return equals; 
  }
  
  public override int GetHashCode() {
     return (int) this.swigCPtr.Handle.ToInt64();
  }
  
  

  public virtual double getRMS() {
    double ret = BrimetoBrasatecGnssPINVOKE.IRMSObservationProxy_getRMS(swigCPtr);
    // If the native call left a pending exception, it is rethrown here and the value already read
    // is discarded.
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
