/*
 * Wraps a native configuration for this radio type under IRadioConfigurationBrimetoProxy and adds
 * no operations of its own. Dispose runs under a lock on this wrapper, deletes the owned object
 * through this level, zeroes the handle and then hands on to the base, so repeated or concurrent
 * calls release it once.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IRadioConfigurationTrimTalk450SProxy : IRadioConfigurationBrimetoProxy {
  private HandleRef swigCPtr;

  internal IRadioConfigurationTrimTalk450SProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecCommonPINVOKE.IRadioConfigurationTrimTalk450SProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRadioConfigurationTrimTalk450SProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRadioConfigurationTrimTalk450SProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // A zero handle marks an already disposed wrapper; the check makes a second call, such as
      // the one from the finalizer, a no-op at this level.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_IRadioConfigurationTrimTalk450SProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IRadioConfigurationTrimTalk450SProxy)
      equal = (((IRadioConfigurationTrimTalk450SProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

}

}
