/*
 * Wraps a native radio-settings object as a subtype of ILinkParameterProxy, holding its raw
 * pointer while the base part holds the upcast pointer. Both share one ownership flag, so disposal
 * deletes the native object once, through this class's delete call.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILinkParameterRadioSettingsProxy : ILinkParameterProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to the base, the raw pointer stays here; both handles are zeroed on
  /// Dispose.
  /// </summary>
  internal ILinkParameterRadioSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.ILinkParameterRadioSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILinkParameterRadioSettingsProxy obj) {
    return (obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
  }

  ~ILinkParameterRadioSettingsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ILinkParameterRadioSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The flag was cleared above, so the base Dispose skips its delete and only resets its own
      // handle.
      base.Dispose();
    }
  }

  /// <summary>
  /// Compares this class's own handle, so only another radio-settings wrapper over the same native
  /// address counts as equal.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILinkParameterRadioSettingsProxy) {
      equal = (((ILinkParameterRadioSettingsProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

}

}
