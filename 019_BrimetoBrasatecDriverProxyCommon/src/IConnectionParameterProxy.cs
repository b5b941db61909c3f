/*
 * Wraps a native connection-parameter object and forwards an address and a port to it. Each setter
 * calls native code first and then rethrows, as a .NET exception, any error left pending by that
 * call. Lifetime and equality follow the native pointer, as in the other wrappers.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IConnectionParameterProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IConnectionParameterProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IConnectionParameterProxy obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer rather than a
    // .NET null reference.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IConnectionParameterProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_IConnectionParameterProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IConnectionParameterProxy)
      equal = (((IConnectionParameterProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void setAddress(string address) {
    BrimetoBrasatecCommonPINVOKE.IConnectionParameterProxy_setAddress(swigCPtr, address);
    // The pending check must follow the native call, because native code cannot throw across the
    // boundary; its error is recorded and picked up here after the call returns.
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setPort(int port) {
    BrimetoBrasatecCommonPINVOKE.IConnectionParameterProxy_setPort(swigCPtr, port);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
