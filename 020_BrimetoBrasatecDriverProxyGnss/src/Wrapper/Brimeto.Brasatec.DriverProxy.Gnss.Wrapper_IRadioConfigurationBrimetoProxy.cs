/*
 * Wraps a native radio-configuration object in a managed handle layered on
 * IRadioConfigurationOutputPowerProxy. The constructor gives the base the pointer produced by the
 * upcast call and keeps its own raw pointer. Dispose frees the native object at most once, then
 * calls the base Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

public class IRadioConfigurationBrimetoProxy : IRadioConfigurationOutputPowerProxy {
  private HandleRef swigCPtr;

  internal IRadioConfigurationBrimetoProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IRadioConfigurationBrimetoProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRadioConfigurationBrimetoProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRadioConfigurationBrimetoProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The flag is cleared before the native delete, so a later Dispose or the finalizer
          // cannot delete the same object a second time.
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IRadioConfigurationBrimetoProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj)
  {
    bool equalsReturn = false;
    if (obj is IRadioConfigurationBrimetoProxy)
      equalsReturn = (((IRadioConfigurationBrimetoProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equalsReturn;
  }
  public override int GetHashCode()
  {
    // The hash is the address truncated to 32 bits, so 0x100000010 gives 16. Wrappers that Equals
    // reports as equal therefore always share a hash.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

}

}
