/*
 * Wraps a native radio-configuration object in a managed class that holds its pointer and passes
 * each call to the native interop class. A wrapper either owns the native object, deleting it on
 * Dispose or finalization, or only borrows it. The static getters pass the wrapped pointer to
 * native code, which returns a pointer to a narrower configuration interface. A non-zero result is
 * wrapped as a borrowing proxy and a zero result becomes null. After every native call, any
 * pending native error is rethrown as a managed exception before a result is returned.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IRadioConfigurationBetaProxy : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper in a HandleRef, which keeps the wrapper reachable
  /// until a native call using it completes; it is set to a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; it is protected so derived wrappers
  /// can test and clear it in their own Dispose.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// cPtr must point to an object of the base native type, so derived wrappers pass an upcast
  /// pointer here; cMemoryOwn decides whether Dispose deletes the object.
  /// </summary>
  public IRadioConfigurationBetaProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass to native code; a null wrapper becomes a zero handle, so the native
  /// call gets a null pointer and no managed exception is thrown here.
  /// </summary>
  public static HandleRef getCPtr(IRadioConfigurationBetaProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization; in that case
  /// it frees an owned native object.
  /// </summary>
  ~IRadioConfigurationBetaProxy() {
    Dispose();
  }

  /// <summary>
  /// Can be called more than once: the first call deletes an owned object and zeroes the handle,
  /// and later calls find a zero handle and only suppress finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (this.swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete, so a repeated Dispose, serialized by the lock, cannot
          // delete the same native object twice.
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_IRadioConfigurationBetaProxy(swigCPtr);
        }
        // Zeroed for a borrowed pointer as well, so the wrapper stops referring to an object whose
        // lifetime it does not control.
        this.swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Two wrappers are equal when they hold the same native address, so separate borrowing proxies
  /// for one native object compare equal, and two disposed wrappers of this type are also equal.
  /// </summary>
  public override bool Equals(object obj) {
    IRadioConfigurationBetaProxy other = obj as IRadioConfigurationBetaProxy;
    return other != null && other.swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Derived from the native address to match Equals; with 64-bit addresses the cast keeps only the
  /// low 32 bits, e.g. 0x100000010 hashes to 16.
  /// </summary>
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual RadioProtocolTypeProxy getRadioProtocol() {
    // The native side returns the protocol as an int; the cast to the enum succeeds even for a
    // value the enum does not name.
    int ret = BrimetoBrasatecCommonPINVOKE.IRadioConfigurationBetaProxy_getRadioProtocol(swigCPtr);
    // Checked after each call because a native error is stored as pending, not thrown across the
    // boundary, and is raised here.
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return (RadioProtocolTypeProxy)ret;
  }

  /// <summary>
  /// Static so it accepts a null wrapper: getCPtr turns null into a zero handle before the native
  /// call, and a zero result from native code yields null.
  /// </summary>
  public static IRadioConfigurationAirLinkSpeedProxy getAirLinkSpeed(IRadioConfigurationBetaProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.IRadioConfigurationBetaProxy_getAirLinkSpeed(IRadioConfigurationBetaProxy.getCPtr(iObj));
    // Built with ownership false, so disposing the returned wrapper never deletes the native
    // object it points to.
    IRadioConfigurationAirLinkSpeedProxy ret = (cPtr == IntPtr.Zero) ? null : new IRadioConfigurationAirLinkSpeedProxy(cPtr, false);
    // The wrapper is created before this check; if an error is pending it is dropped, and because
    // it owns nothing its finalizer deletes nothing.
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IRadioConfigurationForwardErrorCorrectionProxy getForwardErrorCorrection(IRadioConfigurationBetaProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.IRadioConfigurationBetaProxy_getForwardErrorCorrection(IRadioConfigurationBetaProxy.getCPtr(iObj));
    IRadioConfigurationForwardErrorCorrectionProxy ret = (cPtr == IntPtr.Zero) ? null : new IRadioConfigurationForwardErrorCorrectionProxy(cPtr, false);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IRadioConfigurationOutputPowerProxy getOutputPower(IRadioConfigurationBetaProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.IRadioConfigurationBetaProxy_getOutputPower(IRadioConfigurationBetaProxy.getCPtr(iObj));
    IRadioConfigurationOutputPowerProxy ret = (cPtr == IntPtr.Zero) ? null : new IRadioConfigurationOutputPowerProxy(cPtr, false);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IRadioConfigurationSatelProxy getSatel(IRadioConfigurationBetaProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.IRadioConfigurationBetaProxy_getSatel(IRadioConfigurationBetaProxy.getCPtr(iObj));
    IRadioConfigurationSatelProxy ret = (cPtr == IntPtr.Zero) ? null : new IRadioConfigurationSatelProxy(cPtr, false);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IRadioConfigurationScramblerProxy getScrambler(IRadioConfigurationBetaProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.IRadioConfigurationBetaProxy_getScrambler(IRadioConfigurationBetaProxy.getCPtr(iObj));
    IRadioConfigurationScramblerProxy ret = (cPtr == IntPtr.Zero) ? null : new IRadioConfigurationScramblerProxy(cPtr, false);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IRadioConfigurationSensitivityProxy getSensitivity(IRadioConfigurationBetaProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.IRadioConfigurationBetaProxy_getSensitivity(IRadioConfigurationBetaProxy.getCPtr(iObj));
    IRadioConfigurationSensitivityProxy ret = (cPtr == IntPtr.Zero) ? null : new IRadioConfigurationSensitivityProxy(cPtr, false);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IRadioConfigurationBrimetoProxy getTransparent(IRadioConfigurationBetaProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.IRadioConfigurationBetaProxy_getTransparent(IRadioConfigurationBetaProxy.getCPtr(iObj));
    IRadioConfigurationBrimetoProxy ret = (cPtr == IntPtr.Zero) ? null : new IRadioConfigurationBrimetoProxy(cPtr, false);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IRadioConfigurationTransparentFSTProxy getTransparentFST(IRadioConfigurationBetaProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.IRadioConfigurationBetaProxy_getTransparentFST(IRadioConfigurationBetaProxy.getCPtr(iObj));
    IRadioConfigurationTransparentFSTProxy ret = (cPtr == IntPtr.Zero) ? null : new IRadioConfigurationTransparentFSTProxy(cPtr, false);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IRadioConfigurationTrimMark2Proxy getTrimMark2(IRadioConfigurationBetaProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.IRadioConfigurationBetaProxy_getTrimMark2(IRadioConfigurationBetaProxy.getCPtr(iObj));
    IRadioConfigurationTrimMark2Proxy ret = (cPtr == IntPtr.Zero) ? null : new IRadioConfigurationTrimMark2Proxy(cPtr, false);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IRadioConfigurationTrimMark3Proxy getTrimMark3(IRadioConfigurationBetaProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.IRadioConfigurationBetaProxy_getTrimMark3(IRadioConfigurationBetaProxy.getCPtr(iObj));
    IRadioConfigurationTrimMark3Proxy ret = (cPtr == IntPtr.Zero) ? null : new IRadioConfigurationTrimMark3Proxy(cPtr, false);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IRadioConfigurationTrimTalk450SProxy getTrimTalk450s(IRadioConfigurationBetaProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.IRadioConfigurationBetaProxy_getTrimTalk450s(IRadioConfigurationBetaProxy.getCPtr(iObj));
    IRadioConfigurationTrimTalk450SProxy ret = (cPtr == IntPtr.Zero) ? null : new IRadioConfigurationTrimTalk450SProxy(cPtr, false);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Every static getter here repeats the same steps, so a change to null handling, ownership or
  /// error checking has to be made in each one.
  /// </summary>
  public static IRadioConfigurationTT450S_HWProxy getTT450s_hw(IRadioConfigurationBetaProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.IRadioConfigurationBetaProxy_getTT450s_hw(IRadioConfigurationBetaProxy.getCPtr(iObj));
    IRadioConfigurationTT450S_HWProxy ret = (cPtr == IntPtr.Zero) ? null : new IRadioConfigurationTT450S_HWProxy(cPtr, false);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
