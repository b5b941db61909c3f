/*
 * This is the root of the radio configuration proxy hierarchy. It holds the native pointer and the
 * ownership flag used by every subclass, implements IDisposable and finalization, and reports the
 * radio protocol. Its static getters turn a general configuration into a view of one feature. Each
 * getter passes the object's pointer to a native entry point and wraps a non-zero result in a new
 * proxy that does not own the native memory; a zero result gives null. Callers pick a getter, test
 * the result for null, then use that feature's methods. Disposing such a view leaves the native
 * object alone.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IRadioConfigurationGnssProxy : IDisposable {
  /// <summary>
  /// Pointer as seen by this base type; each subclass keeps its own typed pointer beside it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so every subclass Dispose can read and clear it; true means this wrapper is
  /// responsible for the native delete.
  /// </summary>
  protected bool swigCMemOwn;

  internal IRadioConfigurationGnssProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null object maps to a zero handle, so the static getters can pass any argument, including
  /// null, to native code without a managed null check.
  /// </summary>
  internal static HandleRef getCPtr(IRadioConfigurationGnssProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Calls the virtual Dispose, so the most derived override runs first and works its way down to
  /// this level.
  /// </summary>
  ~IRadioConfigurationGnssProxy() {
    Dispose();
  }

  /// <summary>
  /// Subclasses call this last, after clearing their own pointer; the lock on this object
  /// serializes it with their locked sections.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Runs only when the pointer is non-zero and this wrapper owned it; views returned by
          // the static getters never reach this call.
          BrimetoBrasatecGnssPINVOKE.delete_IRadioConfigurationGnssProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called even when there was nothing to release, so a disposed wrapper never runs its
      // finalizer.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Compares only base-level pointers, so two wrappers of different derived types over one native
  /// object can compare equal here.
  /// </summary>
  public override bool Equals(System.Object obj) {
    bool equal = false;
    if (obj is IRadioConfigurationGnssProxy)
      equal = (((IRadioConfigurationGnssProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  /// <summary>
  /// Casts the pointer to 32 bits; wrappers over the same pointer always hash alike.
  /// </summary>
  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual RadioProtocolTypeProxy getRadioProtocol() {
    // The native integer is cast to the enum without a range check, so a value with no named
    // member still comes back as a RadioProtocolTypeProxy.
    RadioProtocolTypeProxy ret = (RadioProtocolTypeProxy)BrimetoBrasatecGnssPINVOKE.IRadioConfigurationGnssProxy_getRadioProtocol(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the wrapper before checking for a pending exception. If the native call failed, a
  /// non-owning wrapper is created and dropped, and the exception is thrown.
  /// </summary>
  public static IRadioConfigurationAirLinkSpeedProxy getAirLinkSpeed(IRadioConfigurationGnssProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IRadioConfigurationGnssProxy_getAirLinkSpeed(IRadioConfigurationGnssProxy.getCPtr(iObj));
    IRadioConfigurationAirLinkSpeedProxy ret = (cPtr == IntPtr.Zero) ? null : new IRadioConfigurationAirLinkSpeedProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as getAirLinkSpeed: a zero pointer gives null, any other pointer gives a
  /// non-owning view.
  /// </summary>
  public static IRadioConfigurationForwardErrorCorrectionProxy getForwardErrorCorrection(IRadioConfigurationGnssProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IRadioConfigurationGnssProxy_getForwardErrorCorrection(IRadioConfigurationGnssProxy.getCPtr(iObj));
    IRadioConfigurationForwardErrorCorrectionProxy ret = (cPtr == IntPtr.Zero) ? null : new IRadioConfigurationForwardErrorCorrectionProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned view shares the native object with iObj and must not be used after the owner is
  /// disposed.
  /// </summary>
  public static IRadioConfigurationOutputPowerProxy getOutputPower(IRadioConfigurationGnssProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IRadioConfigurationGnssProxy_getOutputPower(IRadioConfigurationGnssProxy.getCPtr(iObj));
    IRadioConfigurationOutputPowerProxy ret = (cPtr == IntPtr.Zero) ? null : new IRadioConfigurationOutputPowerProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is typed as IRadioConfigurationSatelProxy, whose base chain runs through
  /// PacificCrest and Brimeto back to this class.
  /// </summary>
  public static IRadioConfigurationSatelProxy getSatel(IRadioConfigurationGnssProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IRadioConfigurationGnssProxy_getSatel(IRadioConfigurationGnssProxy.getCPtr(iObj));
    IRadioConfigurationSatelProxy ret = (cPtr == IntPtr.Zero) ? null : new IRadioConfigurationSatelProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Null means the native call returned a zero pointer.
  /// </summary>
  public static IRadioConfigurationScramblerProxy getScrambler(IRadioConfigurationGnssProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IRadioConfigurationGnssProxy_getScrambler(IRadioConfigurationGnssProxy.getCPtr(iObj));
    IRadioConfigurationScramblerProxy ret = (cPtr == IntPtr.Zero) ? null : new IRadioConfigurationScramblerProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned view exposes sensitivity modes through the RadioSensitivityModeProxy enum.
  /// </summary>
  public static IRadioConfigurationSensitivityProxy getSensitivity(IRadioConfigurationGnssProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IRadioConfigurationGnssProxy_getSensitivity(IRadioConfigurationGnssProxy.getCPtr(iObj));
    IRadioConfigurationSensitivityProxy ret = (cPtr == IntPtr.Zero) ? null : new IRadioConfigurationSensitivityProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the Brimeto-typed view, which is the common base of the PacificCrest, Satel and
  /// TransparentFST proxies.
  /// </summary>
  public static IRadioConfigurationBrimetoProxy getTransparent(IRadioConfigurationGnssProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IRadioConfigurationGnssProxy_getTransparent(IRadioConfigurationGnssProxy.getCPtr(iObj));
    IRadioConfigurationBrimetoProxy ret = (cPtr == IntPtr.Zero) ? null : new IRadioConfigurationBrimetoProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gives a non-owning view like the other getters; disposing it clears only its own pointers.
  /// </summary>
  public static IRadioConfigurationTransparentFSTProxy getTransparentFST(IRadioConfigurationGnssProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IRadioConfigurationGnssProxy_getTransparentFST(IRadioConfigurationGnssProxy.getCPtr(iObj));
    IRadioConfigurationTransparentFSTProxy ret = (cPtr == IntPtr.Zero) ? null : new IRadioConfigurationTransparentFSTProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same construction; null when native code returns a zero pointer.
  /// </summary>
  public static IRadioConfigurationTrimMark2Proxy getTrimMark2(IRadioConfigurationGnssProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IRadioConfigurationGnssProxy_getTrimMark2(IRadioConfigurationGnssProxy.getCPtr(iObj));
    IRadioConfigurationTrimMark2Proxy ret = (cPtr == IntPtr.Zero) ? null : new IRadioConfigurationTrimMark2Proxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same construction; null when native code returns a zero pointer.
  /// </summary>
  public static IRadioConfigurationTrimMark3Proxy getTrimMark3(IRadioConfigurationGnssProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IRadioConfigurationGnssProxy_getTrimMark3(IRadioConfigurationGnssProxy.getCPtr(iObj));
    IRadioConfigurationTrimMark3Proxy ret = (cPtr == IntPtr.Zero) ? null : new IRadioConfigurationTrimMark3Proxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same construction; null when native code returns a zero pointer.
  /// </summary>
  public static IRadioConfigurationTrimTalk450SProxy getTrimTalk450s(IRadioConfigurationGnssProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IRadioConfigurationGnssProxy_getTrimTalk450s(IRadioConfigurationGnssProxy.getCPtr(iObj));
    IRadioConfigurationTrimTalk450SProxy ret = (cPtr == IntPtr.Zero) ? null : new IRadioConfigurationTrimTalk450SProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same construction; null when native code returns a zero pointer.
  /// </summary>
  public static IRadioConfigurationTT450S_HWProxy getTT450s_hw(IRadioConfigurationGnssProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IRadioConfigurationGnssProxy_getTT450s_hw(IRadioConfigurationGnssProxy.getCPtr(iObj));
    IRadioConfigurationTT450S_HWProxy ret = (cPtr == IntPtr.Zero) ? null : new IRadioConfigurationTT450S_HWProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same construction; null when native code returns a zero pointer.
  /// </summary>
  public static IRadioConfigurationTrimComm900Proxy getTrimComm900(IRadioConfigurationGnssProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IRadioConfigurationGnssProxy_getTrimComm900(IRadioConfigurationGnssProxy.getCPtr(iObj));
    IRadioConfigurationTrimComm900Proxy ret = (cPtr == IntPtr.Zero) ? null : new IRadioConfigurationTrimComm900Proxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
