/*
 * Wraps a native container of log info entries that can be created empty, from a LogInfoVector, or
 * as a copy of another container. getLogInfoList returns the entries as a new LogInfoVector
 * wrapper that owns its native object. Every public constructor owns the object it creates, so
 * Dispose deletes it once and then zeroes the handle.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class LogInfoContainerProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal LogInfoContainerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(LogInfoContainerProxy obj) {
    if (obj != null)
      return obj.swigCPtr;
    else
      return new HandleRef(null, IntPtr.Zero);
  }

  ~LogInfoContainerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_LogInfoContainerProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Two wrappers are equal when they hold the same native address. After Dispose that address is
  /// zero, so any two disposed wrappers compare equal.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is LogInfoContainerProxy) 
    {
        equal = (((LogInfoContainerProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int) this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// A null vector reaches native code as a zero handle through getCPtr.
  /// </summary>
  public LogInfoContainerProxy(LogInfoVector observations) : this(BrimetoBrasatecGnssPINVOKE.new_LogInfoContainerProxy__SWIG_0(LogInfoVector.getCPtr(observations)), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public LogInfoContainerProxy() : this(BrimetoBrasatecGnssPINVOKE.new_LogInfoContainerProxy__SWIG_1(), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public LogInfoVector getLogInfoList() {
    // Because the flag is true, the returned vector deletes its own native object when it is
    // disposed or finalized.
    LogInfoVector ret = new LogInfoVector(BrimetoBrasatecGnssPINVOKE.LogInfoContainerProxy_getLogInfoList(swigCPtr), true);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null source is passed to native code as a zero handle.
  /// </summary>
  public LogInfoContainerProxy(LogInfoContainerProxy copyMe) : this(BrimetoBrasatecGnssPINVOKE.new_LogInfoContainerProxy__SWIG_2(LogInfoContainerProxy.getCPtr(copyMe)), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
