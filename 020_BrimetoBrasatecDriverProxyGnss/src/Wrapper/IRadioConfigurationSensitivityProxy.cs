/*
 * Exposes a native sensitivity setting expressed as the RadioSensitivityModeProxy enum. It lists
 * the supported modes, checks a mode, reads the current mode and sets a new one. Enum values are
 * sent to native code as int and read back by casting, so the enum's numbering must match the
 * native values. Every call ends with the pending-exception check.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IRadioConfigurationSensitivityProxy : IRadioConfigurationGnssProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer, and this level keeps cPtr for its own calls.
  /// </summary>
  internal IRadioConfigurationSensitivityProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IRadioConfigurationSensitivityProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRadioConfigurationSensitivityProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRadioConfigurationSensitivityProxy() {
    Dispose();
  }

  /// <summary>
  /// Releases this level and then the base, under one lock on this object.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IRadioConfigurationSensitivityProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(System.Object obj) {
    bool equal = false;
    if (obj is IRadioConfigurationSensitivityProxy)
      equal = (((IRadioConfigurationSensitivityProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual RadioSensitivityModeVector listSupportedSensitivityModes() {
    // The vector takes ownership of the returned native memory because true is passed.
    RadioSensitivityModeVector ret = new RadioSensitivityModeVector(BrimetoBrasatecGnssPINVOKE.IRadioConfigurationSensitivityProxy_listSupportedSensitivityModes(swigCPtr), true);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isSensitivityModeSupported(RadioSensitivityModeProxy radioSensitivity) {
    // The enum is converted to int with no check that it names a defined member.
    bool ret = BrimetoBrasatecGnssPINVOKE.IRadioConfigurationSensitivityProxy_isSensitivityModeSupported(swigCPtr, (int)radioSensitivity);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual RadioSensitivityModeProxy getSensitivity() {
    // The result is cast back to the enum without a range check, so an unknown native value still
    // comes back as a RadioSensitivityModeProxy.
    RadioSensitivityModeProxy ret = (RadioSensitivityModeProxy)BrimetoBrasatecGnssPINVOKE.IRadioConfigurationSensitivityProxy_getSensitivity(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setSensitivity(RadioSensitivityModeProxy radioSensitivity) {
    // Forwarded as int; callers can first check the mode with isSensitivityModeSupported.
    BrimetoBrasatecGnssPINVOKE.IRadioConfigurationSensitivityProxy_setSensitivity(swigCPtr, (int)radioSensitivity);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
