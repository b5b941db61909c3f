/*
 * Wraps a native sensor model property as a string sensor property, adding ownership-aware
 * disposal and equality by native address.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

public class ISensorModelPropertyProxy : IStringSensorProperty {
  private HandleRef swigCPtr;

  public ISensorModelPropertyProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecCommonPINVOKE.ISensorModelPropertyProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    // Keeps the unconverted native address, while the base holds the upcast one.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ISensorModelPropertyProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISensorModelPropertyProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_ISensorModelPropertyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool returnValue = false;
    // Any object that is not an ISensorModelPropertyProxy, null included, compares unequal.
    if (obj is ISensorModelPropertyProxy) {
      returnValue = (((ISensorModelPropertyProxy)obj).swigCPtr.Handle).ToInt64() == (swigCPtr.Handle).ToInt64();
    }
    return returnValue;
  }

  public override int GetHashCode() {
    return (int)(swigCPtr.Handle).ToInt64();
  }

}

}
