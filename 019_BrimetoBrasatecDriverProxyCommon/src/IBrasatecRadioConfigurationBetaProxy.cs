/*
 * Manages a device's radio configuration: it lists the supported protocols, creates a
 * configuration for a protocol, and reads or writes the active configuration.
 * createRadioConfiguration and getRadioConfiguration each return a new owning
 * IRadioConfigurationBetaProxy, and setRadioConfiguration passes one back by address.
 * getBrasatecRadioConfigurationBeta converts a general interface proxy into this type without
 * ownership.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IBrasatecRadioConfigurationBetaProxy : IBrasatecInterfaceProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast address while this class keeps the original one, and both share
  /// one ownership flag.
  /// </summary>
  internal IBrasatecRadioConfigurationBetaProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecCommonPINVOKE.IBrasatecRadioConfigurationBetaProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IBrasatecRadioConfigurationBetaProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBrasatecRadioConfigurationBetaProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Because the flag is cleared before base.Dispose, the base does not delete the object a
        // second time.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_IBrasatecRadioConfigurationBetaProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IBrasatecRadioConfigurationBetaProxy)
      equal = (((IBrasatecRadioConfigurationBetaProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual RadioProtocolTypeVector listSupportedRadioProtocols() {
    global::System.IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.IBrasatecRadioConfigurationBetaProxy_listSupportedRadioProtocols(swigCPtr);
    // The returned vector owns its memory, so dispose it when done. A zero address gives null.
    RadioProtocolTypeVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new RadioProtocolTypeVector(cPtr, true);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IRadioConfigurationBetaProxy createRadioConfiguration(RadioProtocolTypeProxy mode) {
    global::System.IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.IBrasatecRadioConfigurationBetaProxy_createRadioConfiguration(swigCPtr, (int)mode);
    // The new configuration proxy owns its native object, so disposing it deletes that object. It
    // is null when native code returns a zero address.
    IRadioConfigurationBetaProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IRadioConfigurationBetaProxy(cPtr, true);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IRadioConfigurationBetaProxy getRadioConfiguration() {
    global::System.IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.IBrasatecRadioConfigurationBetaProxy_getRadioConfiguration(swigCPtr);
    // This result is also owning, and each call yields a separate managed proxy that the caller
    // should dispose.
    IRadioConfigurationBetaProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IRadioConfigurationBetaProxy(cPtr, true);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setRadioConfiguration(IRadioConfigurationBetaProxy radioConfiguration) {
    // Only the address crosses to native code. A null configuration becomes a zero handle, and the
    // caller's proxy keeps its ownership flag unchanged.
    BrimetoBrasatecCommonPINVOKE.IBrasatecRadioConfigurationBetaProxy_setRadioConfiguration(swigCPtr, IRadioConfigurationBetaProxy.getCPtr(radioConfiguration));
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public static IBrasatecRadioConfigurationBetaProxy getBrasatecRadioConfigurationBeta(IBrasatecInterfaceProxy iObj) {
    global::System.IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.IBrasatecRadioConfigurationBetaProxy_getBrasatecRadioConfigurationBeta(IBrasatecInterfaceProxy.getCPtr(iObj));
    // The proxy is non-owning, so disposing it leaves the native interface in place. A zero
    // address gives null.
    IBrasatecRadioConfigurationBetaProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IBrasatecRadioConfigurationBetaProxy(cPtr, false);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
