/*
 * Wraps a native radio configuration and serves as the shared base for several device-specific
 * wrappers, which reach it through upcast pointers; it passes an upcast pointer on to its own base
 * in turn. Disposal releases this level first and then defers to the base.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IRadioConfigurationBrimetoProxy : IRadioConfigurationOutputPowerProxy {
  private HandleRef swigCPtr;

  internal IRadioConfigurationBrimetoProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecCommonPINVOKE.IRadioConfigurationBrimetoProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    // This level's own pointer, kept apart from the base's upcast pointer, is the one getCPtr,
    // Equals and GetHashCode use.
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
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_IRadioConfigurationBrimetoProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IRadioConfigurationBrimetoProxy)
      equal = (((IRadioConfigurationBrimetoProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

}

}
