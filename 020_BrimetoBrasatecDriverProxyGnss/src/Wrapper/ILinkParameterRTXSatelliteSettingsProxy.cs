/*
 * Wraps a native RTX satellite-settings object as a subtype of ILinkParameterProxy and keeps two
 * handles: its own raw pointer and the upcast pointer held by the base part. Both parts share the
 * base's single ownership flag, so Dispose deletes through this class's delete call and the base
 * only zeroes its handle.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILinkParameterRTXSatelliteSettingsProxy : ILinkParameterProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by the upcast call while this class keeps the raw one;
  /// the two addresses may differ, which is why each part stores its own.
  /// </summary>
  internal ILinkParameterRTXSatelliteSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.ILinkParameterRTXSatelliteSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILinkParameterRTXSatelliteSettingsProxy obj) {
    return (obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
  }

  ~ILinkParameterRTXSatelliteSettingsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ILinkParameterRTXSatelliteSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // By now the shared flag is false, so base.Dispose only zeroes the base handle and does not
      // delete a second time.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILinkParameterRTXSatelliteSettingsProxy) {
      equal = (((ILinkParameterRTXSatelliteSettingsProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

}

}
