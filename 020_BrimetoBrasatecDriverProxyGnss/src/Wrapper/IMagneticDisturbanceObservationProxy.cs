/*
 * Reports two double-precision disturbance figures, one for magnetic direction and one for
 * magnetic strength, from a native observation object that derives from IGNSSObservationProxy.
 * Each getter makes its own native call and rethrows any pending native error before returning, so
 * reading both takes two independent calls.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IMagneticDisturbanceObservationProxy : IGNSSObservationProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base is built first from the upcast pointer; this class's handle is set only after the
  /// base constructor has run.
  /// </summary>
  internal IMagneticDisturbanceObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IMagneticDisturbanceObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IMagneticDisturbanceObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IMagneticDisturbanceObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    // Disposal is serialized on this instance because the finalizer also calls Dispose.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IMagneticDisturbanceObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
	  bool equal = false;
	  if (obj is IMagneticDisturbanceObservationProxy)
	      equal = (((IMagneticDisturbanceObservationProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
	  return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual double getMagneticDirectionDisturbance() {
    double ret = BrimetoBrasatecGnssPINVOKE.IMagneticDisturbanceObservationProxy_getMagneticDirectionDisturbance(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getMagneticStrengthDisturbance() {
    // Read separately from the direction value, so the two come from different native calls.
    double ret = BrimetoBrasatecGnssPINVOKE.IMagneticDisturbanceObservationProxy_getMagneticStrengthDisturbance(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
