/*
 * Wraps a native satellite-settings object as a subtype of ILinkParameterProxy, holding its raw
 * pointer while the base part holds the upcast pointer. The single inherited ownership flag makes
 * Dispose delete the native object once, through this class's delete call, before the base resets
 * its handle.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILinkParameterSatelliteSettingsProxy : ILinkParameterProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer and this class keeps the raw one; each method here uses
  /// the raw pointer.
  /// </summary>
  internal ILinkParameterSatelliteSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.ILinkParameterSatelliteSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILinkParameterSatelliteSettingsProxy obj) {
    return (obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
  }

  ~ILinkParameterSatelliteSettingsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ILinkParameterSatelliteSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The shared flag is already false here, so the base Dispose cannot delete the same object
      // again.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILinkParameterSatelliteSettingsProxy) {
      equal = (((ILinkParameterSatelliteSettingsProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

}

}
