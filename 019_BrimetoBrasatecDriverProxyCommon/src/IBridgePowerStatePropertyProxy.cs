/*
 * Exposes a native power-state bridge property through a battery-state base class. The upcast
 * pointer goes to the base, and the original pointer stays here for deletion, comparison and
 * hashing.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

public class IBridgePowerStatePropertyProxy : IBatteryStateBridgeProperty {
  private HandleRef swigCPtr;

  public IBridgePowerStatePropertyProxy(nint cPtr, bool cMemoryOwn) 
      : base(BrimetoBrasatecCommonPINVOKE.IBridgePowerStatePropertyProxy_SWIGUpcast(cPtr), cMemoryOwn)
  {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IBridgePowerStatePropertyProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBridgePowerStatePropertyProxy() {
    Dispose();
  }

  /// <summary>
  /// A non-owning wrapper only forgets its pointer and never deletes the native object. An owning
  /// one deletes it once, because the owner flag is reset first.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_IBridgePowerStatePropertyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IBridgePowerStatePropertyProxy)
      equal = (((IBridgePowerStatePropertyProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  /// <summary>
  /// The hash is derived from the native address, which keeps it consistent with Equals.
  /// </summary>
  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }
}

}
