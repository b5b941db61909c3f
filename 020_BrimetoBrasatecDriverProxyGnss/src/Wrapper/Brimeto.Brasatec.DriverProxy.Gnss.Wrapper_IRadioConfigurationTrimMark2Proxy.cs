/*
 * Wraps a native radio-configuration object, layered on IRadioConfigurationBrimetoProxy. The
 * constructor passes the upcast pointer and the ownership flag to the base. Dispose deletes the
 * native object only when this wrapper owns it, and then chains to the base Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

public class IRadioConfigurationTrimMark2Proxy : IRadioConfigurationBrimetoProxy {
  private HandleRef swigCPtr;

  internal IRadioConfigurationTrimMark2Proxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IRadioConfigurationTrimMark2Proxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRadioConfigurationTrimMark2Proxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRadioConfigurationTrimMark2Proxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Wrappers built with cMemoryOwn set to false skip the delete and only drop their pointer.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IRadioConfigurationTrimMark2Proxy(swigCPtr);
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
    if (obj is IRadioConfigurationTrimMark2Proxy)
      equalsReturn = (((IRadioConfigurationTrimMark2Proxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equalsReturn;
  }
  public override int GetHashCode()
  {
    // This is a truncating cast: in a 64-bit process only the low 32 bits of the address feed the
    // hash.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

}

}
