/*
 * Wraps a native sensor name property as a string sensor property, with ownership-aware disposal
 * and equality by native address.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

public class ISensorNamePropertyProxy : IStringSensorProperty {
  private HandleRef swigCPtr;

  public ISensorNamePropertyProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecCommonPINVOKE.ISensorNamePropertyProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ISensorNamePropertyProxy obj) {
    // A null wrapper yields a zero handle, which native calls receive as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISensorNamePropertyProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Runs at most once per wrapper, because the ownership flag is cleared before the
          // delete.
          BrimetoBrasatecCommonPINVOKE.delete_ISensorNamePropertyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool returnValue = false;
    if (obj is ISensorNamePropertyProxy) {
      returnValue = (((ISensorNamePropertyProxy)obj).swigCPtr.Handle).ToInt64() == (swigCPtr.Handle).ToInt64();
    }
    return returnValue;
  }

  public override int GetHashCode() {
    return (int)(swigCPtr.Handle).ToInt64();
  }

}

}
