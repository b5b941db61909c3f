/*
 * Exposes the L5 tracking flag of a native satellite-mask parameter through a getter and setter.
 * The base class wraps the upcast pointer and this class wraps the original one; both carry the
 * same ownership flag. Each accessor checks for a pending native error after its call.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ISatelliteMaskParameterTrackL5Proxy : ISatelliteMaskParameterProxy {
  private HandleRef swigCPtr;

  internal ISatelliteMaskParameterTrackL5Proxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.ISatelliteMaskParameterTrackL5Proxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISatelliteMaskParameterTrackL5Proxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISatelliteMaskParameterTrackL5Proxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn comes from the base class. Clearing it here, ahead of base.Dispose, leaves
        // the base with nothing owned to delete.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ISatelliteMaskParameterTrackL5Proxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISatelliteMaskParameterTrackL5Proxy)
      equal = (((ISatelliteMaskParameterTrackL5Proxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual bool getTrackL5() {
    bool ret = BrimetoBrasatecGnssPINVOKE.ISatelliteMaskParameterTrackL5Proxy_getTrackL5(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setTrackL5(bool trackL5) {
    // The value is written to the native object at once. If the native side records an error, it
    // is thrown here after the write call returns.
    BrimetoBrasatecGnssPINVOKE.ISatelliteMaskParameterTrackL5Proxy_setTrackL5(swigCPtr, trackL5);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
