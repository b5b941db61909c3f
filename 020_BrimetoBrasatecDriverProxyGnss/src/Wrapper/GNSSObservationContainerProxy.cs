/*
 * Wraps a native container of GNSS observations and returns its observation list as a new wrapper
 * on each call; equality and hashing follow the held native pointer.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class GNSSObservationContainerProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal GNSSObservationContainerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GNSSObservationContainerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GNSSObservationContainerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_GNSSObservationContainerProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is GNSSObservationContainerProxy)
      equal = (((GNSSObservationContainerProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual IGNSSObservationVector getObservations() {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.GNSSObservationContainerProxy_getObservations(swigCPtr);
    // A zero pointer yields null; otherwise the new wrapper is built with cMemoryOwn false,
    // marking it as not owning the native list. It is created before the pending check, so on a
    // native error it is dropped and the exception is thrown.
    IGNSSObservationVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new IGNSSObservationVector(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
