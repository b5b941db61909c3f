/*
 * Wraps a native internal-radio link parameter that reads and sets a channel ID and can scan for
 * available channels. A scan returns its results as a native vector wrapper. The class derives
 * from the radio-settings proxy, so the constructor upcasts to that base, and each call rethrows
 * any exception the native layer queued.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILinkParameterInternalRadioSettingsProxy : ILinkParameterRadioSettingsProxy {
  private HandleRef swigCPtr;

  internal static new HandleRef getCPtr(ILinkParameterInternalRadioSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILinkParameterInternalRadioSettingsProxy() {
    Dispose();
  }

  /// <summary>
  /// As in the other proxies, only an owning proxy deletes the native object, and only once.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ILinkParameterInternalRadioSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  internal ILinkParameterInternalRadioSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.ILinkParameterInternalRadioSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILinkParameterInternalRadioSettingsProxy)
      equal = (((ILinkParameterInternalRadioSettingsProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }


  public virtual int getChannelID() {
    int ret = BrimetoBrasatecGnssPINVOKE.ILinkParameterInternalRadioSettingsProxy_getChannelID(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ID is forwarded as-is, with no check against scan results here.
  /// </summary>
  public virtual void setChannelID(int channelID) {
    BrimetoBrasatecGnssPINVOKE.ILinkParameterInternalRadioSettingsProxy_setChannelID(swigCPtr, channelID);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned IRadioChannelVector owns the native vector, so the caller should dispose it to
  /// free native memory. If an exception is pending, the wrapper has already been built and is left
  /// for the finalizer.
  /// </summary>
  public virtual IRadioChannelVector scanForChannels() {
    IRadioChannelVector ret = new IRadioChannelVector(BrimetoBrasatecGnssPINVOKE.ILinkParameterInternalRadioSettingsProxy_scanForChannels(swigCPtr), true);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
