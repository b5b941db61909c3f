/*
 * Wraps the satellite mask parameter that holds a minimum elevation, with its allowed bounds,
 * current value and a setter. ISatelliteMaskParameterProxy.getSatelliteMaskParameterMinElevation
 * creates these without ownership, so disposing one leaves the native object alive.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ISatelliteMaskParameterMinElevationProxy : ISatelliteMaskParameterProxy {
  internal ISatelliteMaskParameterMinElevationProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.ISatelliteMaskParameterMinElevationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISatelliteMaskParameterMinElevationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISatelliteMaskParameterMinElevationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the shared flag before base.Dispose runs means the base sees swigCMemOwn as
        // false and only zeroes its own handle, so an owned object is deleted once.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ISatelliteMaskParameterMinElevationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISatelliteMaskParameterMinElevationProxy)
      equal = (((ISatelliteMaskParameterMinElevationProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Reads the lower bound from the native side; together with getMinElevationMaximum it gives the
  /// range a caller can check before calling setMinElevation.
  /// </summary>
  public virtual double getMinElevationMinimum() {
    double ret = BrimetoBrasatecGnssPINVOKE.ISatelliteMaskParameterMinElevationProxy_getMinElevationMinimum(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getMinElevationMaximum() {
    double ret = BrimetoBrasatecGnssPINVOKE.ISatelliteMaskParameterMinElevationProxy_getMinElevationMaximum(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getMinElevation() {
    double ret = BrimetoBrasatecGnssPINVOKE.ISatelliteMaskParameterMinElevationProxy_getMinElevation(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No range check happens here: the value goes to the native call as is, and any exception the
  /// native side records is rethrown afterward.
  /// </summary>
  public virtual void setMinElevation(double minElevation) {
    BrimetoBrasatecGnssPINVOKE.ISatelliteMaskParameterMinElevationProxy_setMinElevation(swigCPtr, minElevation);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  private HandleRef swigCPtr;

}

}
