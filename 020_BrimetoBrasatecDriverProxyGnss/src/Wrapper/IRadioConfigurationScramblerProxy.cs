/*
 * Exposes a native scrambler on/off flag through a getter and a setter, each followed by the
 * pending-exception check. Ownership, disposal and equality follow the shared scheme of the
 * configuration proxies.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IRadioConfigurationScramblerProxy : IRadioConfigurationGnssProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// When built by getScrambler, cMemoryOwn is false, so this view never calls the native delete.
  /// </summary>
  internal IRadioConfigurationScramblerProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IRadioConfigurationScramblerProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRadioConfigurationScramblerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRadioConfigurationScramblerProxy() {
    Dispose();
  }

  /// <summary>
  /// Releases this level first and then calls base.Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IRadioConfigurationScramblerProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(System.Object obj) {
    bool equal = false;
    if (obj is IRadioConfigurationScramblerProxy)
      equal = (((IRadioConfigurationScramblerProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Reads the flag from native code on every call.
  /// </summary>
  public virtual bool getScramblerOn() {
    bool ret = BrimetoBrasatecGnssPINVOKE.IRadioConfigurationScramblerProxy_getScramblerOn(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native errors appear only through the pending-exception check after the call.
  /// </summary>
  public virtual void setScramblerOn(bool scrambler) {
    BrimetoBrasatecGnssPINVOKE.IRadioConfigurationScramblerProxy_setScramblerOn(swigCPtr, scrambler);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
