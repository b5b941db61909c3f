/*
 * Wraps a native radio-configuration object, layered on IRadioConfigurationBrimetoProxy. It keeps
 * its own pointer next to the base's upcast one and releases it once through an ownership-checked
 * Dispose that also drives the base Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

public class IRadioConfigurationTrimMark3Proxy : IRadioConfigurationBrimetoProxy {
  private HandleRef swigCPtr;

  internal IRadioConfigurationTrimMark3Proxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IRadioConfigurationTrimMark3Proxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRadioConfigurationTrimMark3Proxy obj) {
    // Internal callers use this to pass the raw pointer to native code. A null wrapper becomes a
    // zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRadioConfigurationTrimMark3Proxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IRadioConfigurationTrimMark3Proxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The base Dispose runs after this level's native delete and still inside the lock, so this
      // class's release always comes first.
      base.Dispose();
    }
  }

  public override bool Equals(object obj)
  {
    bool equalsReturn = false;
    if (obj is IRadioConfigurationTrimMark3Proxy)
      equalsReturn = (((IRadioConfigurationTrimMark3Proxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equalsReturn;
  }
  public override int GetHashCode()
  {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

}

}
