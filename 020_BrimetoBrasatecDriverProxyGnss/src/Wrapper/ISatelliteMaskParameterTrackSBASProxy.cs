/*
 * Exposes the SBAS tracking flag of a native satellite-mask parameter as a getter and setter. The
 * base class is built on the upcast pointer, and this class keeps the original pointer for its own
 * native calls. A pending native error after either call is rethrown in managed code.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ISatelliteMaskParameterTrackSBASProxy : ISatelliteMaskParameterProxy {
  private HandleRef swigCPtr;

  internal ISatelliteMaskParameterTrackSBASProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.ISatelliteMaskParameterTrackSBASProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISatelliteMaskParameterTrackSBASProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISatelliteMaskParameterTrackSBASProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Because the flag is shared with the base class, clearing it here before base.Dispose
        // leaves the base seeing the object as not owned.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ISatelliteMaskParameterTrackSBASProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISatelliteMaskParameterTrackSBASProxy)
      equal = (((ISatelliteMaskParameterTrackSBASProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    // Only the low 32 bits of the native address survive the cast. Distinct objects can therefore
    // share a hash, while equal wrappers always do.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual bool getTrackSBAS() {
    bool ret = BrimetoBrasatecGnssPINVOKE.ISatelliteMaskParameterTrackSBASProxy_getTrackSBAS(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setTrackSBAS(bool trackSBAS) {
    BrimetoBrasatecGnssPINVOKE.ISatelliteMaskParameterTrackSBASProxy_setTrackSBAS(swigCPtr, trackSBAS);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
