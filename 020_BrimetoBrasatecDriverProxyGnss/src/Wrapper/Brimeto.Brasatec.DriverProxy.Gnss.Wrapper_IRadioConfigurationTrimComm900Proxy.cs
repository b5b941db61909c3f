/*
 * Wraps a native radio-configuration object, layered on IRadioConfigurationOutputPowerProxy, with
 * ownership-aware Dispose and equality by native address. The base receives the upcast pointer,
 * while this level keeps the pointer as passed in.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

public class IRadioConfigurationTrimComm900Proxy : IRadioConfigurationOutputPowerProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer returned by the upcast call, while swigCPtr keeps the original. The
  /// delete call and getCPtr at this level use swigCPtr.
  /// </summary>
  internal IRadioConfigurationTrimComm900Proxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IRadioConfigurationTrimComm900Proxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRadioConfigurationTrimComm900Proxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRadioConfigurationTrimComm900Proxy() {
    Dispose();
  }

  public override void Dispose() {
    // Locking this instance serializes concurrent Dispose calls, so only the first one sees the
    // ownership flag still set.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IRadioConfigurationTrimComm900Proxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj)
  {
    bool equalsReturn = false;
    if (obj is IRadioConfigurationTrimComm900Proxy)
      equalsReturn = (((IRadioConfigurationTrimComm900Proxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equalsReturn;
  }
  public override int GetHashCode()
  {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

}

}
