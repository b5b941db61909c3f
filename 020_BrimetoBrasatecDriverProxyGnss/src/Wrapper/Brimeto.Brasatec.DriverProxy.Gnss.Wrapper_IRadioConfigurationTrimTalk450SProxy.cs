/*
 * Wraps a native radio-configuration object, layered on IRadioConfigurationBrimetoProxy. The base
 * receives the upcast pointer, and Dispose frees this level's native object once before calling
 * the base Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

public class IRadioConfigurationTrimTalk450SProxy : IRadioConfigurationBrimetoProxy {
  private HandleRef swigCPtr;

  internal IRadioConfigurationTrimTalk450SProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IRadioConfigurationTrimTalk450SProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRadioConfigurationTrimTalk450SProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reuses Dispose, so an owning wrapper that was never disposed still frees its
  /// native object when it is collected.
  /// </summary>
  ~IRadioConfigurationTrimTalk450SProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IRadioConfigurationTrimTalk450SProxy(swigCPtr);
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
    if (obj is IRadioConfigurationTrimTalk450SProxy)
      equalsReturn = (((IRadioConfigurationTrimTalk450SProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equalsReturn;
  }
  public override int GetHashCode()
  {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

}

}
