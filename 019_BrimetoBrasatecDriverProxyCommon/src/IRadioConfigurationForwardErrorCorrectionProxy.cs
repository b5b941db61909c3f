/*
 * Extends the base radio-configuration wrapper with a native on/off switch for forward error
 * correction. Each instance holds two pointers: the derived pointer, used for its own calls, and
 * an upcast pointer given to the base for inherited calls. Dispose releases the derived pointer
 * first and then lets the base zero its own.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IRadioConfigurationForwardErrorCorrectionProxy : IRadioConfigurationBetaProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted to the base type, because the two native addresses may
  /// differ; this class keeps the unconverted pointer for its own calls.
  /// </summary>
  public IRadioConfigurationForwardErrorCorrectionProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecCommonPINVOKE.IRadioConfigurationForwardErrorCorrectionProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IRadioConfigurationForwardErrorCorrectionProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRadioConfigurationForwardErrorCorrectionProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (this.swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_IRadioConfigurationForwardErrorCorrectionProxy(swigCPtr);
        }
        this.swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Runs after swigCMemOwn was cleared above, so the base only zeroes its handle and never
      // deletes the object a second time.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    IRadioConfigurationForwardErrorCorrectionProxy other = obj as IRadioConfigurationForwardErrorCorrectionProxy;
    return other != null && other.swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual bool getErrorCorrectionOn() {
    bool ret = BrimetoBrasatecCommonPINVOKE.IRadioConfigurationForwardErrorCorrectionProxy_getErrorCorrectionOn(swigCPtr);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setErrorCorrectionOn(bool errorCorrection) {
    BrimetoBrasatecCommonPINVOKE.IRadioConfigurationForwardErrorCorrectionProxy_setErrorCorrectionOn(swigCPtr, errorCorrection);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
