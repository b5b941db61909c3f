/*
 * Carries a Satel-typed native pointer on top of the PacificCrest level and adds no settings. It
 * is reached through IRadioConfigurationGnssProxy.getSatel, which returns a non-owning view.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IRadioConfigurationSatelProxy : IRadioConfigurationPacificCrestProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast result goes to PacificCrest, which upcasts again for Brimeto and then the root.
  /// </summary>
  internal IRadioConfigurationSatelProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IRadioConfigurationSatelProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRadioConfigurationSatelProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRadioConfigurationSatelProxy() {
    Dispose();
  }

  /// <summary>
  /// Four Dispose levels run from here down to the root, each under its own lock on this object.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IRadioConfigurationSatelProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(System.Object obj) {
    bool equal = false;
    if (obj is IRadioConfigurationSatelProxy)
      equal = (((IRadioConfigurationSatelProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

}

}
