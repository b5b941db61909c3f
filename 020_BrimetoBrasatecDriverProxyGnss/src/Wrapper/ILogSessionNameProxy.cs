/*
 * Read-only wrapper over a native log info object that reports a session name as a string. Its own
 * pointer and the upcast pointer in ILogInfoProxy refer to the same object, and one ownership flag
 * decides deletion.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILogSessionNameProxy : ILogInfoProxy {
  private HandleRef swigCPtr;

  internal ILogSessionNameProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.ILogSessionNameProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILogSessionNameProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogSessionNameProxy() {
    Dispose();
  }

  /// <summary>
  /// The native object is deleted only when owned. The handle is then zeroed, so later calls pass a
  /// null pointer.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ILogSessionNameProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILogSessionNameProxy) {
      equal = (((ILogSessionNameProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The native string is marshalled into a managed string before the pending-exception check runs.
  /// </summary>
  public virtual string getName() {
    string ret = BrimetoBrasatecGnssPINVOKE.ILogSessionNameProxy_getName(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
