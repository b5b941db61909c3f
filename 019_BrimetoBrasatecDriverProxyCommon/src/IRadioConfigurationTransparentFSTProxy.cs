/*
 * Wraps a native transparent-FST radio configuration as a subtype of
 * IRadioConfigurationPacificCrestProxy, holding its own pointer next to the upcast one held by the
 * base. Ownership is one flag shared with the base, so this level deletes the native object at
 * most once.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IRadioConfigurationTransparentFSTProxy : IRadioConfigurationPacificCrestProxy {
  private HandleRef swigCPtr;

  internal IRadioConfigurationTransparentFSTProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecCommonPINVOKE.IRadioConfigurationTransparentFSTProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRadioConfigurationTransparentFSTProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRadioConfigurationTransparentFSTProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_IRadioConfigurationTransparentFSTProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Only wrappers of this type or a subtype can compare equal, and only when they hold the same
  /// native address.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IRadioConfigurationTransparentFSTProxy)
      equal = (((IRadioConfigurationTransparentFSTProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

}

}
