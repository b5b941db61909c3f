/*
 * Wraps a native GNSS observation, layered on IGNSSObservationProxy, with ownership-aware Dispose
 * and equality by native address. It adds a single accessor that reads a ratio value from the
 * native object.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

public class IRatioAtInitializationObservationProxy : IGNSSObservationProxy {
  private HandleRef swigCPtr;

  internal IRatioAtInitializationObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IRatioAtInitializationObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRatioAtInitializationObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRatioAtInitializationObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // A wrapper whose handle is already zero skips both the delete and the reset, but it still
      // calls the base Dispose.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IRatioAtInitializationObservationProxy(swigCPtr);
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
    if (obj is IRatioAtInitializationObservationProxy)
      equalsReturn = (((IRatioAtInitializationObservationProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equalsReturn;
  }
  public override int GetHashCode()
  {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual double getRatio() {
    // The value is read from the native object through swigCPtr and nothing is cached, so each
    // call crosses into native code.
    double ret = BrimetoBrasatecGnssPINVOKE.IRatioAtInitializationObservationProxy_getRatio(swigCPtr);
    // A native failure is recorded as a pending exception instead of being raised during the call.
    // It is rethrown here, and the returned value is discarded.
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
