/*
 * Wraps a native observation that carries an RTK error status, exposed through getRTKErrorStatus.
 * Disposal is by ownership, and native exceptions are rethrown after the call.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IRTKStatusObservationProxy : IGNSSObservationProxy {
  internal IRTKStatusObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IRTKStatusObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRTKStatusObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRTKStatusObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IRTKStatusObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Equality holds only for two wrappers of this type around the same native pointer; null or any
  /// other type gives false.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IRTKStatusObservationProxy)
      equal = (((IRTKStatusObservationProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  /// <summary>
  /// On 64-bit the handle is cut to its low 32 bits, so distinct pointers may share a hash code
  /// while Equals still tells them apart.
  /// </summary>
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual RTKErrorStatusProxy getRTKErrorStatus() {
    RTKErrorStatusProxy ret = (RTKErrorStatusProxy)BrimetoBrasatecGnssPINVOKE.IRTKStatusObservationProxy_getRTKErrorStatus(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private HandleRef swigCPtr;

}

}
