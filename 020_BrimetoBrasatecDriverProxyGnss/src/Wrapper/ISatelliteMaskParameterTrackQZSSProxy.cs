/*
 * Exposes the QZSS tracking flag of a native satellite-mask parameter through getTrackQZSS and
 * setTrackQZSS. The upcast pointer goes to the base class and the unconverted pointer stays here
 * for the accessors. Dispose deletes at this level when owned and then delegates to the base.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ISatelliteMaskParameterTrackQZSSProxy : ISatelliteMaskParameterProxy {
  private HandleRef swigCPtr;

  internal ISatelliteMaskParameterTrackQZSSProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.ISatelliteMaskParameterTrackQZSSProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISatelliteMaskParameterTrackQZSSProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISatelliteMaskParameterTrackQZSSProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The inherited ownership flag is set false before the delete and before base.Dispose, so
        // the base treats the object as no longer owned.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ISatelliteMaskParameterTrackQZSSProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISatelliteMaskParameterTrackQZSSProxy)
      equal = (((ISatelliteMaskParameterTrackQZSSProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual bool getTrackQZSS() {
    // The value is read fresh from the native object on every call. A native error raised during
    // the read is thrown instead of returning the value.
    bool ret = BrimetoBrasatecGnssPINVOKE.ISatelliteMaskParameterTrackQZSSProxy_getTrackQZSS(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setTrackQZSS(bool trackQZSS) {
    BrimetoBrasatecGnssPINVOKE.ISatelliteMaskParameterTrackQZSSProxy_setTrackQZSS(swigCPtr, trackQZSS);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
