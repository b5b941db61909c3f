/*
 * Wraps the satellite mask parameter holding the BeiDou tracking flag, as returned without
 * ownership by ISatelliteMaskParameterProxy.getSatelliteMaskParameterTrackBeiDou. The flag is read
 * and written straight through native calls.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ISatelliteMaskParameterTrackBeiDouProxy : ISatelliteMaskParameterProxy {
  /// <summary>
  /// The base gets the upcast pointer, and the shared swigCMemOwn flag set there decides whether
  /// Dispose below deletes the native object.
  /// </summary>
  internal ISatelliteMaskParameterTrackBeiDouProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.ISatelliteMaskParameterTrackBeiDouProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISatelliteMaskParameterTrackBeiDouProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISatelliteMaskParameterTrackBeiDouProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ISatelliteMaskParameterTrackBeiDouProxy(swigCPtr);
        }
        // Zeroed even when not owned, so any later call through this wrapper passes a null pointer
        // to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISatelliteMaskParameterTrackBeiDouProxy)
      equal = (((ISatelliteMaskParameterTrackBeiDouProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual bool getTrackBeiDou() {
    bool ret = BrimetoBrasatecGnssPINVOKE.ISatelliteMaskParameterTrackBeiDouProxy_getTrackBeiDou(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bool is passed as is, and nothing is cached here, so getTrackBeiDou asks the native side
  /// again on every call.
  /// </summary>
  public virtual void setTrackBeiDou(bool trackBeiDou) {
    BrimetoBrasatecGnssPINVOKE.ISatelliteMaskParameterTrackBeiDouProxy_setTrackBeiDou(swigCPtr, trackBeiDou);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  private HandleRef swigCPtr;

}

}
