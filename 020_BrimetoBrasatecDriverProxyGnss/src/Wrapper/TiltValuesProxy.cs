/*
 * Wraps a native tilt reading and exposes its X and Y as doubles. Each getter calls native code,
 * then rethrows any pending native exception before returning; nothing is cached on the managed
 * side. Disposal deletes the native object only when the constructor was told this wrapper owns
 * it.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class TiltValuesProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TiltValuesProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TiltValuesProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TiltValuesProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_TiltValuesProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is TiltValuesProxy)
      equal = (((TiltValuesProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    // The cast keeps the low 32 bits of the address, so equal pointers always hash equal.
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// X and Y come from separate native calls, so reading both takes two crossings into native code.
  /// </summary>
  public virtual double getX() {
    double ret = BrimetoBrasatecGnssPINVOKE.TiltValuesProxy_getX(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getY() {
    double ret = BrimetoBrasatecGnssPINVOKE.TiltValuesProxy_getY(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
