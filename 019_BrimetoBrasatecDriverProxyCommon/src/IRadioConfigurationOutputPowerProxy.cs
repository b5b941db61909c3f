/*
 * Extends the base radio-configuration wrapper with native output-power control: it lists the
 * supported modes, tests a value, and reads and writes the current power. Like the other derived
 * wrappers, it holds its own pointer and gives an upcast one to the base. Dispose deletes through
 * the derived type before calling the base.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IRadioConfigurationOutputPowerProxy : IRadioConfigurationBetaProxy {
  private HandleRef swigCPtr;

  public IRadioConfigurationOutputPowerProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecCommonPINVOKE.IRadioConfigurationOutputPowerProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IRadioConfigurationOutputPowerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRadioConfigurationOutputPowerProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (this.swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_IRadioConfigurationOutputPowerProxy(swigCPtr);
        }
        this.swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    IRadioConfigurationOutputPowerProxy other = obj as IRadioConfigurationOutputPowerProxy;
    return other != null && other.swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual DoubleVector listSupportedOutputPowerModes() {
    // The vector is wrapped with ownership true, so it frees its native storage when disposed,
    // unlike the non-owning wrappers returned by the base class getters.
    DoubleVector ret = new DoubleVector(BrimetoBrasatecCommonPINVOKE.IRadioConfigurationOutputPowerProxy_listSupportedOutputPowerModes(swigCPtr), true);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isOutputPowerSupported(double outputPower) {
    // Native code decides whether the value is accepted; this wrapper applies no range or rounding
    // check of its own.
    bool ret = BrimetoBrasatecCommonPINVOKE.IRadioConfigurationOutputPowerProxy_isOutputPowerSupported(swigCPtr, outputPower);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getOutputPower() {
    double ret = BrimetoBrasatecCommonPINVOKE.IRadioConfigurationOutputPowerProxy_getOutputPower(swigCPtr);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setOutputPower(double outputPower) {
    // Passes the value to native code unchanged, with no check against isOutputPowerSupported
    // here; any native error is thrown on the next line.
    BrimetoBrasatecCommonPINVOKE.IRadioConfigurationOutputPowerProxy_setOutputPower(swigCPtr, outputPower);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
