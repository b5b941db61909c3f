/*
 * Wraps a native SBAS satellite link-parameter object that adds no operations of its own: only a
 * typed pointer, ownership-aware disposal and address-based equality over the link-parameter proxy
 * base.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILinkParameterSBASSatelliteSettingsProxy : ILinkParameterProxy {
  private HandleRef swigCPtr;

  internal ILinkParameterSBASSatelliteSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssApiPINVOKE.ILinkParameterSBASSatelliteSettings_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILinkParameterSBASSatelliteSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILinkParameterSBASSatelliteSettingsProxy() {
    Dispose();
  }

  /// <summary>
  /// Runs under lock(this) so that a finalizer and an explicit Dispose on another thread do not
  /// interleave. The base Dispose is called in every case, including when the handle is already
  /// zero.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssApiPINVOKE.delete_ILinkParameterSBASSatelliteSettings(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    return (obj is ILinkParameterSBASSatelliteSettingsProxy) && (swigCPtr.Handle == ((ILinkParameterSBASSatelliteSettingsProxy)obj).swigCPtr.Handle);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

}

}
