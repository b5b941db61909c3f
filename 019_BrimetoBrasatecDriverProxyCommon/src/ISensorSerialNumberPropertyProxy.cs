/*
 * Wraps a native object pointer as a managed string sensor property, keeping it in a HandleRef.
 * Disposal deletes the native object only if this wrapper owns it, and equality and hashing use
 * the raw pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {

public class ISensorSerialNumberPropertyProxy : IStringSensorProperty {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer from the upcast call, while this class keeps the original pointer.
  /// </summary>
  public ISensorSerialNumberPropertyProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecCommonPINVOKE.ISensorSerialNumberPropertyProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ISensorSerialNumberPropertyProxy obj) {
    // A null wrapper maps to a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISensorSerialNumberPropertyProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so a second Dispose cannot delete again.
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_ISensorSerialNumberPropertyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISensorSerialNumberPropertyProxy)
      equal = (((ISensorSerialNumberPropertyProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    // The 64-bit address is cut to an int, so different pointers can share a hash.
    return (int)swigCPtr.Handle.ToInt64();
  }

}

}
