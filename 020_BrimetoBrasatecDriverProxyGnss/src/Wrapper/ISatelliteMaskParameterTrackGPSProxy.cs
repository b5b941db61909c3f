/*
 * Exposes the GPS tracking flag of a native satellite-mask parameter through a getter and setter.
 * Each accessor rethrows any error recorded natively during its call. The base class receives the
 * pointer converted by the upcast call, and this class keeps the original pointer for the derived
 * accessors.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ISatelliteMaskParameterTrackGPSProxy : ISatelliteMaskParameterProxy {
  private HandleRef swigCPtr;

  internal ISatelliteMaskParameterTrackGPSProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.ISatelliteMaskParameterTrackGPSProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISatelliteMaskParameterTrackGPSProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISatelliteMaskParameterTrackGPSProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag belongs to the base class. Setting it to false before base.Dispose
        // keeps a single delete for an owned object, issued at this level with the derived
        // pointer.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ISatelliteMaskParameterTrackGPSProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISatelliteMaskParameterTrackGPSProxy)
      equal = (((ISatelliteMaskParameterTrackGPSProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    // The cast keeps only the low 32 bits of the address: 0x100000010 hashes to 0x10. Wrappers
    // that are equal by address still hash alike.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual bool getTrackGPS() {
    bool ret = BrimetoBrasatecGnssPINVOKE.ISatelliteMaskParameterTrackGPSProxy_getTrackGPS(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setTrackGPS(bool trackGPS) {
    BrimetoBrasatecGnssPINVOKE.ISatelliteMaskParameterTrackGPSProxy_setTrackGPS(swigCPtr, trackGPS);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
