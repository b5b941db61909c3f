/*
 * Read-only wrapper over a native log info object that reports an interval. It follows the same
 * pattern as the parameter wrappers: its own pointer here, the upcast pointer in ILogInfoProxy,
 * and a shared ownership flag that Dispose checks.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILogIntervalProxy : ILogInfoProxy {
  private HandleRef swigCPtr;

  internal ILogIntervalProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.ILogIntervalProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILogIntervalProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogIntervalProxy() {
    Dispose();
  }

  /// <summary>
  /// Deletes through the derived delete call only when owned, then zeroes the handle so that a
  /// second Dispose makes no native call; base.Dispose runs last.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ILogIntervalProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILogIntervalProxy) {
      equal = (((ILogIntervalProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    }
    return equal;
  }

  /// <summary>
  /// Only the low 32 bits of the pointer survive the cast, so different handles can share a hash,
  /// and a disposed proxy hashes to 0.
  /// </summary>
  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual double getInterval() {
    double ret = BrimetoBrasatecGnssPINVOKE.ILogIntervalProxy_getInterval(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
