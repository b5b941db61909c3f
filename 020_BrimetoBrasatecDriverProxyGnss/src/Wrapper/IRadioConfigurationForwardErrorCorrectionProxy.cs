/*
 * Exposes a native forward-error-correction on/off flag through a getter and a setter. Each one
 * checks for a pending native exception after the call and rethrows it. Ownership and disposal
 * follow the same pattern as the other configuration proxies: this class keeps its own typed
 * pointer, and the base keeps an upcast one.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IRadioConfigurationForwardErrorCorrectionProxy : IRadioConfigurationGnssProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// IRadioConfigurationGnssProxy.getForwardErrorCorrection passes false here, so disposing the
  /// view it returns never calls the native delete.
  /// </summary>
  internal IRadioConfigurationForwardErrorCorrectionProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IRadioConfigurationForwardErrorCorrectionProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRadioConfigurationForwardErrorCorrectionProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRadioConfigurationForwardErrorCorrectionProxy() {
    Dispose();
  }

  /// <summary>
  /// The lock makes the test and clearing of swigCMemOwn one step, so two threads disposing
  /// together cannot both reach the native delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IRadioConfigurationForwardErrorCorrectionProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(System.Object obj) {
    bool equal = false;
    // True only for another wrapper of this exact type hierarchy that holds the same typed
    // pointer, even if the two wrappers are different managed objects.
    if (obj is IRadioConfigurationForwardErrorCorrectionProxy)
      equal = (((IRadioConfigurationForwardErrorCorrectionProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The flag is read from native code on every call and is not cached here.
  /// </summary>
  public virtual bool getErrorCorrectionOn() {
    bool ret = BrimetoBrasatecGnssPINVOKE.IRadioConfigurationForwardErrorCorrectionProxy_getErrorCorrectionOn(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setErrorCorrectionOn(bool errorCorrection) {
    // The value is passed straight to native code; no check happens on the managed side.
    BrimetoBrasatecGnssPINVOKE.IRadioConfigurationForwardErrorCorrectionProxy_setErrorCorrectionOn(swigCPtr, errorCorrection);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
