/*
 * Wraps a native XFill RTX state update and reports its state as an XFillRTXStateProxy. Dispose
 * frees the native object only when this wrapper owns it, then zeroes the handle. The finalizer
 * delegates to Dispose.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class XFillRTXStateUpdateProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal XFillRTXStateUpdateProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(XFillRTXStateUpdateProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~XFillRTXStateUpdateProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_XFillRTXStateUpdateProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Two wrappers are equal only when they hold the same native pointer, whatever their ownership
  /// flags.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is XFillRTXStateUpdateProxy)
      equal = (((XFillRTXStateUpdateProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual XFillRTXStateProxy getState() {
    // The native int is cast to the enum without validation, so a value above 2 comes back as an
    // unnamed member instead of an error.
    XFillRTXStateProxy ret = (XFillRTXStateProxy)BrimetoBrasatecGnssPINVOKE.XFillRTXStateUpdateProxy_getState(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
