/*
 * Wraps a native internal-modem link parameter that exposes one PIN string through a getter and a
 * setter. It uses the usual owned-handle disposal and equality by address, and rethrows any queued
 * native exception after each call.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILinkParameterInternalModemSettingsProxy : ILinkParameterProxy {
  private HandleRef swigCPtr;

  internal static new HandleRef getCPtr(ILinkParameterInternalModemSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILinkParameterInternalModemSettingsProxy() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before the delete and the handle zeroed after it, so the native
  /// object is deleted at most once even when Dispose and the finalizer both run.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ILinkParameterInternalModemSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  internal ILinkParameterInternalModemSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.ILinkParameterInternalModemSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILinkParameterInternalModemSettingsProxy)
      equal = (((ILinkParameterInternalModemSettingsProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// This reads through the modem parameter's own native entry point, separate from the
  /// internet-settings getPIN.
  /// </summary>
  public virtual string getPin() {
    string ret = BrimetoBrasatecGnssPINVOKE.ILinkParameterInternalModemSettingsProxy_getPin(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string reaches the native setter unchecked; if the setter queues an exception, it is
  /// thrown on the next line.
  /// </summary>
  public virtual void setPin(string pin) {
    BrimetoBrasatecGnssPINVOKE.ILinkParameterInternalModemSettingsProxy_setPin(swigCPtr, pin);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
