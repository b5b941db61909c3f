/*
 * Read-only wrapper over a native log info object that reports a session state as the
 * SessionStateProxy enum. Its own pointer and the upcast pointer in ILogInfoProxy refer to the
 * same object, and one ownership flag decides deletion.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILogSessionStateProxy : ILogInfoProxy {
  private HandleRef swigCPtr;

  internal ILogSessionStateProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.ILogSessionStateProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILogSessionStateProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogSessionStateProxy() {
    Dispose();
  }

  /// <summary>
  /// The flag is cleared before base.Dispose so that the native object is deleted at most once.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ILogSessionStateProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILogSessionStateProxy) {
      equal = (((ILogSessionStateProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The native integer is cast without validation, so a value with no named member comes back as
  /// an unnamed SessionStateProxy value.
  /// </summary>
  public virtual SessionStateProxy getSessionState() {
    SessionStateProxy ret = (SessionStateProxy)BrimetoBrasatecGnssPINVOKE.ILogSessionStateProxy_getSessionState(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
