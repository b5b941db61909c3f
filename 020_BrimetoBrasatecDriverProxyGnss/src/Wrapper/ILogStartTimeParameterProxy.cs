/*
 * Wraps a native log start-time parameter object in a managed class derived from
 * ILogParameterProxy, and reads and writes a 64-bit start time through BrimetoBrasatecGnssPINVOKE.
 * The constructor hands the base an upcast pointer and keeps the original for its own calls.
 * Dispose deletes the native object only once, and only when this wrapper owns it.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILogStartTimeParameterProxy : ILogParameterProxy {
  /// <summary>
  /// Pointer to the native object as this type; the base holds its own upcast copy.
  /// </summary>
  private HandleRef swigCPtr;

  internal ILogStartTimeParameterProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.ILogStartTimeParameterProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILogStartTimeParameterProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogStartTimeParameterProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so that a repeat Dispose or the finalizer cannot free the
          // object twice.
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ILogStartTimeParameterProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
	  bool equal = false;
	  if (obj is ILogStartTimeParameterProxy)
	      equal = (((ILogStartTimeParameterProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
	  return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual long getStartTime() {
    long ret = BrimetoBrasatecGnssPINVOKE.ILogStartTimeParameterProxy_getStartTime(swigCPtr);
    // A native error is raised only here, after the call has returned.
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setStartTime(long startTime) {
    BrimetoBrasatecGnssPINVOKE.ILogStartTimeParameterProxy_setStartTime(swigCPtr, startTime);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
