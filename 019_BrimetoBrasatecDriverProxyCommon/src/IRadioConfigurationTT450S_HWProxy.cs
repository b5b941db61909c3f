/*
 * Adds a device-specific level above IRadioConfigurationBrimetoProxy that has no members beyond
 * lifetime and identity. Dispose deletes the object through this level's destructor, after which
 * IRadioConfigurationBrimetoProxy.Dispose finds the ownership flag already false and only zeroes
 * its own handle.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IRadioConfigurationTT450S_HWProxy : IRadioConfigurationBrimetoProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast conversion runs before the base constructor, so the base stores the pointer
  /// adjusted for its own type while this field keeps the original.
  /// </summary>
  internal IRadioConfigurationTT450S_HWProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecCommonPINVOKE.IRadioConfigurationTT450S_HWProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRadioConfigurationTT450S_HWProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRadioConfigurationTT450S_HWProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_IRadioConfigurationTT450S_HWProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IRadioConfigurationTT450S_HWProxy)
      equal = (((IRadioConfigurationTT450S_HWProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

}

}
