/*
 * Exposes seven double values from a native observation object. Six getVCV getters cover each
 * unordered pair of the axes x, y and z once (xx, xy, xz, yy, yz, zz), and getUnitVariance adds
 * the seventh. Every getter makes one native call, then checks for an exception the native side
 * left pending and rethrows it. Nothing is cached, so reading all seven values costs seven native
 * calls. Lifetime and identity follow the shared owned-or-borrowed native pointer pattern.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IVCVObservationProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IVCVObservationProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IVCVObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IVCVObservationProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking the wrapper serializes concurrent Dispose calls, so the native delete happens at
    // most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IVCVObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IVCVObservationProxy)
      equal = (((IVCVObservationProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    // The address is truncated to 32 bits; equal addresses always give equal hashes.
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// No yx, zx or zy getter exists; each axis pair is reachable through exactly one getter.
  /// </summary>
  public virtual double getVCVxx() {
    double ret = BrimetoBrasatecGnssPINVOKE.IVCVObservationProxy_getVCVxx(swigCPtr);
    // Checking right after the call makes a native failure throw here instead of returning its
    // result.
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getVCVxy() {
    double ret = BrimetoBrasatecGnssPINVOKE.IVCVObservationProxy_getVCVxy(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getVCVxz() {
    double ret = BrimetoBrasatecGnssPINVOKE.IVCVObservationProxy_getVCVxz(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call reads the native object afresh; two successive calls are two native round trips.
  /// </summary>
  public virtual double getVCVyy() {
    double ret = BrimetoBrasatecGnssPINVOKE.IVCVObservationProxy_getVCVyy(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getVCVyz() {
    double ret = BrimetoBrasatecGnssPINVOKE.IVCVObservationProxy_getVCVyz(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getVCVzz() {
    double ret = BrimetoBrasatecGnssPINVOKE.IVCVObservationProxy_getVCVzz(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is a separate native call, not computed from the six pair values on the managed side.
  /// </summary>
  public virtual double getUnitVariance() {
    double ret = BrimetoBrasatecGnssPINVOKE.IVCVObservationProxy_getUnitVariance(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
