/*
 * Carries a TransparentFST-typed native pointer on top of the PacificCrest level and adds no
 * settings. It is obtained as a non-owning view from
 * IRadioConfigurationGnssProxy.getTransparentFST.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IRadioConfigurationTransparentFSTProxy : IRadioConfigurationPacificCrestProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to PacificCrest, which then upcasts further for its own bases.
  /// </summary>
  internal IRadioConfigurationTransparentFSTProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IRadioConfigurationTransparentFSTProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRadioConfigurationTransparentFSTProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRadioConfigurationTransparentFSTProxy() {
    Dispose();
  }

  /// <summary>
  /// Clears this level's pointer, then calls base.Dispose down through PacificCrest, Brimeto and
  /// the root.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IRadioConfigurationTransparentFSTProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(System.Object obj) {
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
