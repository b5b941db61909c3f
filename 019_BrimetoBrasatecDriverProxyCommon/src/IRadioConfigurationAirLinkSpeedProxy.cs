/*
 * Wraps a native air-link-speed radio configuration that is also seen through its base wrapper:
 * the constructor hands the base an upcast pointer and keeps the original one itself. Dispose
 * deletes the object through this level's native destructor and then lets the base release its own
 * view.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IRadioConfigurationAirLinkSpeedProxy : IRadioConfigurationBetaProxy {
  private HandleRef swigCPtr;

  internal IRadioConfigurationAirLinkSpeedProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecCommonPINVOKE.IRadioConfigurationAirLinkSpeedProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRadioConfigurationAirLinkSpeedProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRadioConfigurationAirLinkSpeedProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the shared ownership flag before the delete means base.Dispose, called next,
          // no longer sees itself as owner of the same object.
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_IRadioConfigurationAirLinkSpeedProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IRadioConfigurationAirLinkSpeedProxy)
      equal = (((IRadioConfigurationAirLinkSpeedProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

}

}
