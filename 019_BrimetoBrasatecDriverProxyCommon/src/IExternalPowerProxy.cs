/*
 * Wrapper over a native external power source, layered on IPowerSourceProxy. The constructor hands
 * the base class a pointer converted by IExternalPowerProxy_SWIGUpcast and keeps the unconverted
 * pointer for its own calls, so each class talks to native code through the pointer of its own
 * type.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {

public class IExternalPowerProxy : IPowerSourceProxy {
  private HandleRef swigCPtr;

  public IExternalPowerProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecCommonPINVOKE.IExternalPowerProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IExternalPowerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IExternalPowerProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is the inherited field; clearing it here means base.Dispose sees the object
        // as not owned after the delete below.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_IExternalPowerProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IExternalPowerProxy)
      equal = (((IExternalPowerProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual Brimeto.Brasatec.DriverProxy.Common.Wrapper.ExternalPowerStateProxy getExternalPowerState() {
    int ret = BrimetoBrasatecCommonPINVOKE.IExternalPowerProxy_getExternalPowerState(swigCPtr);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    // The native int is cast straight to the enum, so a value outside its named members still
    // comes back as that raw number.
    return (Brimeto.Brasatec.DriverProxy.Common.Wrapper.ExternalPowerStateProxy)ret;
  }

}

}
