/*
 * Read-only wrapper over a native log info object that reports a point name as a string. Its own
 * pointer and the upcast pointer in ILogInfoProxy refer to the same object, and one ownership flag
 * governs deletion.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILogPointNameProxy : ILogInfoProxy {
  private HandleRef swigCPtr;

  internal ILogPointNameProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.ILogPointNameProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILogPointNameProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogPointNameProxy() {
    Dispose();
  }

  /// <summary>
  /// Only an owned object is deleted. Zeroing the handle afterwards makes a later Dispose or
  /// finalizer run skip the native delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ILogPointNameProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILogPointNameProxy) {
      equal = (((ILogPointNameProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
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
    string ret = BrimetoBrasatecGnssPINVOKE.ILogPointNameProxy_getName(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
