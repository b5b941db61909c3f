/*
 * Gives managed access to a native radio-configuration interface. The methods list and check
 * supported radio protocols, create a configuration for a protocol, and read or replace the
 * current configuration. Created configurations are owned by the caller. The configuration
 * returned by getRadioConfiguration is not owned. Every native call is followed by a rethrow of
 * any recorded native exception.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IBrasatecRadioConfigurationGnssProxy : Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy {
  /// <summary>
  /// Typed pointer used for every call here. It is reset to zero on Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  internal IBrasatecRadioConfigurationGnssProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IBrasatecRadioConfigurationGnssProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IBrasatecRadioConfigurationGnssProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBrasatecRadioConfigurationGnssProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Skipping zero handles keeps repeated Dispose calls harmless.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IBrasatecRadioConfigurationGnssProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IBrasatecRadioConfigurationGnssProxy)
      equal = (((IBrasatecRadioConfigurationGnssProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }
  public virtual RadioProtocolTypeVector listSupportedRadioProtocols() {
    // The returned vector is owned by its wrapper, so disposing it frees the native list.
    RadioProtocolTypeVector ret = new RadioProtocolTypeVector(BrimetoBrasatecGnssPINVOKE.IBrasatecRadioConfigurationGnssProxy_listSupportedRadioProtocols(swigCPtr), true);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isSupported(RadioProtocolTypeProxy radioProtocol) {
    // The protocol enum crosses the boundary as its integer value.
    bool ret = BrimetoBrasatecGnssPINVOKE.IBrasatecRadioConfigurationGnssProxy_isSupported(swigCPtr, (int)radioProtocol);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IRadioConfigurationGnssProxy createRadioConfiguration(RadioProtocolTypeProxy mode) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IBrasatecRadioConfigurationGnssProxy_createRadioConfiguration(swigCPtr, (int)mode);
    // Returns null for a zero pointer. Otherwise the caller owns the object, and its Dispose or
    // finalizer deletes it natively.
    IRadioConfigurationGnssProxy ret = (cPtr == IntPtr.Zero) ? null : new IRadioConfigurationGnssProxy(cPtr, true);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IRadioConfigurationGnssProxy getRadioConfiguration() {
    // The wrapper is always constructed, even without a zero check, and is created as non-owning,
    // so disposing it never deletes the current native configuration.
    IRadioConfigurationGnssProxy ret = new IRadioConfigurationGnssProxy(BrimetoBrasatecGnssPINVOKE.IBrasatecRadioConfigurationGnssProxy_getRadioConfiguration(swigCPtr), false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setRadioConfiguration(IRadioConfigurationGnssProxy radioConfiguration) {
    // Only the native pointer is passed. The argument wrapper keeps its own ownership flag, and a
    // null argument becomes a zero pointer.
    BrimetoBrasatecGnssPINVOKE.IBrasatecRadioConfigurationGnssProxy_setRadioConfiguration(swigCPtr, IRadioConfigurationGnssProxy.getCPtr(radioConfiguration));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public static IBrasatecRadioConfigurationGnssProxy getBrasatecRadioConfigurationGnss(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IBrasatecRadioConfigurationGnssProxy_getBrasatecRadioConfigurationGnss(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy.getCPtr(iObj));
    // The result is non-owning, and null when the native query returns zero.
    IBrasatecRadioConfigurationGnssProxy ret = (cPtr == IntPtr.Zero) ? null : new IBrasatecRadioConfigurationGnssProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
