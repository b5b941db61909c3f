/*
 * Wraps a native configuration of this device type beneath IRadioConfigurationBrimetoProxy, with
 * lifetime and identity handled per level: each level keeps its own pointer and zeroes it on
 * Dispose, while only the first level still holding ownership deletes the object.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IRadioConfigurationTrimMark3Proxy : IRadioConfigurationBrimetoProxy {
  private HandleRef swigCPtr;

  internal IRadioConfigurationTrimMark3Proxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecCommonPINVOKE.IRadioConfigurationTrimMark3Proxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRadioConfigurationTrimMark3Proxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reaches this override first, so a forgotten Dispose still releases the object
  /// starting at this level and then each base level in order.
  /// </summary>
  ~IRadioConfigurationTrimMark3Proxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_IRadioConfigurationTrimMark3Proxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IRadioConfigurationTrimMark3Proxy)
      equal = (((IRadioConfigurationTrimMark3Proxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

}

}
