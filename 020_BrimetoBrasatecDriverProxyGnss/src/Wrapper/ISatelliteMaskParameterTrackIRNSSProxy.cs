/*
 * Exposes the IRNSS tracking flag of a native satellite-mask parameter as a getter and setter
 * pair. The native object is reached through two pointers: the upcast one held by the base, and
 * the original one held here and used by both accessors. A native error during either call is
 * thrown as a managed exception once the call returns.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ISatelliteMaskParameterTrackIRNSSProxy : ISatelliteMaskParameterProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base is constructed first, from the converted pointer and the same ownership flag. Only
  /// afterwards is this level's own handle set.
  /// </summary>
  internal ISatelliteMaskParameterTrackIRNSSProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.ISatelliteMaskParameterTrackIRNSSProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISatelliteMaskParameterTrackIRNSSProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISatelliteMaskParameterTrackIRNSSProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the base's ownership flag here, before base.Dispose, keeps the base from
        // treating the already deleted object as owned.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ISatelliteMaskParameterTrackIRNSSProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISatelliteMaskParameterTrackIRNSSProxy)
      equal = (((ISatelliteMaskParameterTrackIRNSSProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual bool getTrackIRNSS() {
    bool ret = BrimetoBrasatecGnssPINVOKE.ISatelliteMaskParameterTrackIRNSSProxy_getTrackIRNSS(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setTrackIRNSS(bool trackIRNSS) {
    BrimetoBrasatecGnssPINVOKE.ISatelliteMaskParameterTrackIRNSSProxy_setTrackIRNSS(swigCPtr, trackIRNSS);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
