/*
 * Wraps a native serial-number property object behind the string-property base, keeping its own
 * native pointer and deleting the native object on dispose only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IBridgeSerialNumberPropertyProxy : IStringBridgeProperty {
  /// <summary>
  /// Hides the base pointer: this holds the derived-type address, while the base receives the
  /// upcast address.
  /// </summary>
  private new HandleRef swigCPtr;

  public IBridgeSerialNumberPropertyProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecCommonPINVOKE.IBridgeSerialNumberPropertyProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public static HandleRef getCPtr(IBridgeSerialNumberPropertyProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  ~IBridgeSerialNumberPropertyProxy() {
    Dispose();
  }
  
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the delete call, so a repeat dispose never deletes twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_IBridgeSerialNumberPropertyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public override bool Equals(object obj) {
    if (obj == null || !(obj is IBridgeSerialNumberPropertyProxy))
      return false;
    // Equality compares native addresses, not contents.
    return ((IBridgeSerialNumberPropertyProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
  }
  
  public override int GetHashCode() {
    // Truncates the 64-bit address to int, so distinct addresses may share a hash.
    return (int)this.swigCPtr.Handle.ToInt64();
  }
}

} // namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper
