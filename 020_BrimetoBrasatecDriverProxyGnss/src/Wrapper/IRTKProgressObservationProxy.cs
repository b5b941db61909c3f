/*
 * Wraps a native observation that reports RTK progress. getRTKProgressStatus reads that status
 * through a native call and turns any exception recorded by the native side into a managed throw.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IRTKProgressObservationProxy : IGNSSObservationProxy {
  internal IRTKProgressObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IRTKProgressObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRTKProgressObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRTKProgressObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // A zeroed handle means Dispose already ran, so a second call or the finalizer skips the
      // native delete and only suppresses finalization again.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IRTKProgressObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IRTKProgressObservationProxy)
      equal = (((IRTKProgressObservationProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual RTKProgressStatusProxy getRTKProgressStatus() {
    RTKProgressStatusProxy ret = (RTKProgressStatusProxy)BrimetoBrasatecGnssPINVOKE.IRTKProgressObservationProxy_getRTKProgressStatus(swigCPtr);
    // The native result is read first, so when an exception is pending that value is dropped and
    // the retrieved exception is thrown instead.
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private HandleRef swigCPtr;

}

}
