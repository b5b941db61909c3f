/*
 * Exposes a native output-power setting measured as a double: it lists the supported values,
 * checks one, reads the current one and writes a new one. Every call goes through a native entry
 * point and is followed by the pending-exception check. Disposal and equality use this level's
 * typed pointer, and the base class holds the upcast copy.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IRadioConfigurationOutputPowerProxy : IRadioConfigurationGnssProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base stores the pointer from the upcast entry point, and this level stores cPtr unchanged.
  /// </summary>
  internal IRadioConfigurationOutputPowerProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IRadioConfigurationOutputPowerProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRadioConfigurationOutputPowerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRadioConfigurationOutputPowerProxy() {
    Dispose();
  }

  /// <summary>
  /// This level is released first, then base.Dispose releases the base pointer; a second call finds
  /// both pointers zero and skips the native deletes.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IRadioConfigurationOutputPowerProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(System.Object obj) {
    bool equal = false;
    if (obj is IRadioConfigurationOutputPowerProxy)
      equal = (((IRadioConfigurationOutputPowerProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The returned vector owns its native storage, passed as true, and is separate from this proxy's
  /// lifetime.
  /// </summary>
  public virtual DoubleVectorGNSS listSupportedOutputPowerModes() {
    DoubleVectorGNSS ret = new DoubleVectorGNSS(BrimetoBrasatecGnssPINVOKE.IRadioConfigurationOutputPowerProxy_listSupportedOutputPowerModes(swigCPtr), true);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Whether a double counts as supported is decided in native code; the managed side does no
  /// tolerance or range check.
  /// </summary>
  public virtual bool isOutputPowerSupported(double outputPower) {
    bool ret = BrimetoBrasatecGnssPINVOKE.IRadioConfigurationOutputPowerProxy_isOutputPowerSupported(swigCPtr, outputPower);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getOutputPower() {
    double ret = BrimetoBrasatecGnssPINVOKE.IRadioConfigurationOutputPowerProxy_getOutputPower(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value is forwarded unchecked, so callers can use isOutputPowerSupported or
  /// listSupportedOutputPowerModes first.
  /// </summary>
  public virtual void setOutputPower(double outputPower) {
    BrimetoBrasatecGnssPINVOKE.IRadioConfigurationOutputPowerProxy_setOutputPower(swigCPtr, outputPower);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
