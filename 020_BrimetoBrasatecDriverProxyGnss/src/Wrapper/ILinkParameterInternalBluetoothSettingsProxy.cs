/*
 * Wraps a native internal-Bluetooth link parameter that adds no settings of its own. It handles
 * only the native pointer's lifetime, equality by address, and the upcast to the link-parameter
 * base.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILinkParameterInternalBluetoothSettingsProxy : ILinkParameterProxy {
  private HandleRef swigCPtr;

  internal static new HandleRef getCPtr(ILinkParameterInternalBluetoothSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILinkParameterInternalBluetoothSettingsProxy() {
    Dispose();
  }

  /// <summary>
  /// The native delete runs only when the inherited ownership flag is set, and the zeroed handle
  /// stops a second Dispose or the finalizer from deleting twice.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ILinkParameterInternalBluetoothSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  internal ILinkParameterInternalBluetoothSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.ILinkParameterInternalBluetoothSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILinkParameterInternalBluetoothSettingsProxy)
      equal = (((ILinkParameterInternalBluetoothSettingsProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

}

}
