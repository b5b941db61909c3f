/*
 * Wraps a native radio-configuration object, layered on IRadioConfigurationPacificCrestProxy. It
 * pairs a constructor that gives the base the upcast pointer with an ownership-aware Dispose that
 * frees this level once and then chains to the base Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

public class IRadioConfigurationTransparentProxy : IRadioConfigurationPacificCrestProxy {
  private HandleRef swigCPtr;

  internal IRadioConfigurationTransparentProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IRadioConfigurationTransparentProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRadioConfigurationTransparentProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRadioConfigurationTransparentProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IRadioConfigurationTransparentProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Finalization is suppressed on the first Dispose, so the finalizer cannot run the release a
      // second time.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj)
  {
    bool equalsReturn = false;
    // Only wrappers of this type or one of its subclasses can compare equal. Equality is by native
    // address, not by managed identity.
    if (obj is IRadioConfigurationTransparentProxy)
      equalsReturn = (((IRadioConfigurationTransparentProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equalsReturn;
  }
  public override int GetHashCode()
  {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

}

}
