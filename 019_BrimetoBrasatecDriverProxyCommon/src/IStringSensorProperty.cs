/*
 * Wraps a native sensor property whose value is a string, as a subtype of ISensorPropertyProxy
 * that keeps its own pointer next to the base's upcast one. getValue asks native code for the
 * current value on each call and rethrows any native error recorded during that call.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IStringSensorProperty : ISensorPropertyProxy {
  private HandleRef swigCPtr;

  internal IStringSensorProperty(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecCommonPINVOKE.IStringSensorProperty_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IStringSensorProperty obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IStringSensorProperty() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Clearing the ownership flag first means the base, when base.Dispose runs below, no
          // longer sees itself as owner.
          BrimetoBrasatecCommonPINVOKE.delete_IStringSensorProperty(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IStringSensorProperty)
      equal = (((IStringSensorProperty)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual string getValue() {
    // Nothing is cached in the wrapper, so each call reaches native code again.
    string ret = BrimetoBrasatecCommonPINVOKE.IStringSensorProperty_getValue(swigCPtr);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
