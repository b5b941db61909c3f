/*
 * Wraps a native observation object whose single query returns the solution type. Disposal deletes
 * the native object only when this proxy owns it, zeroes the handle, then chains to the base
 * observation proxy.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IHDSolutionTypeObservationProxy : IGNSSObservationProxy {
  private HandleRef swigCPtr;

  internal IHDSolutionTypeObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssApiPINVOKE.IHDSolutionTypeObservation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IHDSolutionTypeObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IHDSolutionTypeObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssApiPINVOKE.delete_IHDSolutionTypeObservation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    return (obj is IHDSolutionTypeObservationProxy) && (swigCPtr.Handle == ((IHDSolutionTypeObservationProxy)obj).swigCPtr.Handle);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public virtual HDSolutionTypeProxy getHDSolutionType() {
    // The native result is an int cast straight to the enum; C# does not check that cast, so an
    // unnamed value such as 4 comes back as an undefined HDSolutionTypeProxy rather than an error.
    int ret = GnssApiPINVOKE.IHDSolutionTypeObservation_getHDSolutionType(swigCPtr);
    if (GnssApiPINVOKE.SWIGPendingException.Pending) throw GnssApiPINVOKE.SWIGPendingException.Retrieve();
    return (HDSolutionTypeProxy)ret;
  }
}

}
