/*
 * Holds a native color object by pointer; Dispose deletes it only if this wrapper was created as
 * its owner, and a second Dispose or the later finalizer finds a zero handle and does nothing.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IColorProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IColorProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IColorProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IColorProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so no later path through Dispose can
          // delete the same object again.
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_IColorProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IColorProxy)
      equal = (((IColorProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

}

}
