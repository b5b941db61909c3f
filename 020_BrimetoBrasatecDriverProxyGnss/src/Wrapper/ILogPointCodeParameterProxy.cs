/*
 * Wraps a native point-code log parameter and exposes its code as a string for reading and
 * writing. It pairs its own pointer with the upcast pointer held by ILogParameterProxy, and the
 * two share one ownership flag.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILogPointCodeParameterProxy : ILogParameterProxy {
  private HandleRef swigCPtr;

  internal ILogPointCodeParameterProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.ILogPointCodeParameterProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILogPointCodeParameterProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogPointCodeParameterProxy() {
    Dispose();
  }

  /// <summary>
  /// The native object is deleted only when owned. The flag is cleared first so that base.Dispose,
  /// which runs after this, deletes nothing further.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ILogPointCodeParameterProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Equal only when obj is this type (or a subtype) and wraps the same native address.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILogPointCodeParameterProxy) {
      equal = (((ILogPointCodeParameterProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual string getCode() {
    string ret = BrimetoBrasatecGnssPINVOKE.ILogPointCodeParameterProxy_getCode(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string is marshalled to the native side by the interop layer, and a pending native
  /// exception is rethrown after the call.
  /// </summary>
  public virtual void setCode(string code) {
    BrimetoBrasatecGnssPINVOKE.ILogPointCodeParameterProxy_setCode(swigCPtr, code);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
