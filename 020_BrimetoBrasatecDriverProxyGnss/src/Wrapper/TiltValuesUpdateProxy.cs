/*
 * Wraps a native tilt update and returns its tilt values as a TiltValuesProxy. Ownership is fixed
 * at construction. Dispose, called directly or by the finalizer, deletes the native object only if
 * this wrapper owns it.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class TiltValuesUpdateProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TiltValuesUpdateProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TiltValuesUpdateProxy obj) {
    // Null becomes a zero handle, so it can still be passed across to native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TiltValuesUpdateProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_TiltValuesUpdateProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is TiltValuesUpdateProxy)
      equal = (((TiltValuesUpdateProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual TiltValuesProxy getTiltValues() {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.TiltValuesUpdateProxy_getTiltValues(swigCPtr);
    // A zero pointer yields null. Any other pointer gets a non-owning wrapper, so disposing that
    // wrapper frees nothing.
    TiltValuesProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new TiltValuesProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
