/*
 * Wraps a native external-radio link parameter whose serial settings (port, baud rate, data bits,
 * stop bits and parity) are read and written one value at a time. It derives from the
 * radio-settings proxy rather than the plain link-parameter proxy, so its constructor upcasts to
 * that base. Every accessor rethrows any exception the native layer queued before it returns.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILinkParameterExternalRadioSettingsProxy : ILinkParameterRadioSettingsProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// null maps to a zero handle, which native calls receive as a null pointer.
  /// </summary>
  internal static new HandleRef getCPtr(ILinkParameterExternalRadioSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILinkParameterExternalRadioSettingsProxy() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native object only if this proxy owns it. Clearing the flag and the handle makes
  /// repeated calls and the later finalizer no-ops, and base.Dispose frees the radio-settings base
  /// handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ILinkParameterExternalRadioSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The radio-settings base gets the pointer from the upcast entry point, while swigCPtr keeps the
  /// pointer used for this class's own entry points.
  /// </summary>
  internal ILinkParameterExternalRadioSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.ILinkParameterExternalRadioSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Equality is by native address only, so two wrappers around one native object are equal.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILinkParameterExternalRadioSettingsProxy)
      equal = (((ILinkParameterExternalRadioSettingsProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  /// <summary>
  /// Only the low 32 bits of the address survive the cast, so addresses that differ only above bit
  /// 31 share a hash.
  /// </summary>
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }


  public virtual int getPort() {
    int ret = BrimetoBrasatecGnssPINVOKE.ILinkParameterExternalRadioSettingsProxy_getPort(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No range check happens here; a value such as -1 reaches the native setter unchanged, and the
  /// same holds for the baud rate, data-bit and stop-bit setters.
  /// </summary>
  public virtual void setPort(int port) {
    BrimetoBrasatecGnssPINVOKE.ILinkParameterExternalRadioSettingsProxy_setPort(swigCPtr, port);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int getBaudRate() {
    int ret = BrimetoBrasatecGnssPINVOKE.ILinkParameterExternalRadioSettingsProxy_getBaudRate(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setBaudRate(int baudrate) {
    BrimetoBrasatecGnssPINVOKE.ILinkParameterExternalRadioSettingsProxy_setBaudRate(swigCPtr, baudrate);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int getDataBits() {
    int ret = BrimetoBrasatecGnssPINVOKE.ILinkParameterExternalRadioSettingsProxy_getDataBits(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDataBits(int databits) {
    BrimetoBrasatecGnssPINVOKE.ILinkParameterExternalRadioSettingsProxy_setDataBits(swigCPtr, databits);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int getStopBits() {
    int ret = BrimetoBrasatecGnssPINVOKE.ILinkParameterExternalRadioSettingsProxy_getStopBits(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setStopBits(int stopbits) {
    BrimetoBrasatecGnssPINVOKE.ILinkParameterExternalRadioSettingsProxy_setStopBits(swigCPtr, stopbits);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast straight to ParityProxy with no check. A number with no named member
  /// comes back as an unnamed enum value instead of failing.
  /// </summary>
  public virtual INmeaSerialOutputSettingsProxy.ParityProxy getParity() {
    int ret = BrimetoBrasatecGnssPINVOKE.ILinkParameterExternalRadioSettingsProxy_getParity(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return (INmeaSerialOutputSettingsProxy.ParityProxy)ret;
  }

  /// <summary>
  /// The enum travels as its underlying int, so the native side must use the same numbering.
  /// </summary>
  public virtual void setParity(INmeaSerialOutputSettingsProxy.ParityProxy parity) {
    BrimetoBrasatecGnssPINVOKE.ILinkParameterExternalRadioSettingsProxy_setParity(swigCPtr, (int)parity);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
