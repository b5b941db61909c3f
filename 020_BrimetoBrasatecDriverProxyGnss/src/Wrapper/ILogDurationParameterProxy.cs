/*
 * Wraps a native log-parameter object holding a duration as an unsigned 32-bit value, with a
 * getter and setter that forward straight to native code. The raw pointer is kept here and the
 * upcast pointer in the base part; one shared ownership flag lets Dispose delete the native object
 * once before the base zeroes its handle.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILogDurationParameterProxy : ILogParameterProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// Base gets the upcast pointer; the duration calls use the raw pointer kept here.
  /// </summary>
  internal ILogDurationParameterProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.ILogDurationParameterProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILogDurationParameterProxy obj) {
    return (obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
  }

  ~ILogDurationParameterProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ILogDurationParameterProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILogDurationParameterProxy) {
      equal = (((ILogDurationParameterProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Returns a uint, so the value is never negative; any pending native exception is thrown
  /// instead.
  /// </summary>
  public virtual uint getDuration() {
    uint ret = BrimetoBrasatecGnssPINVOKE.ILogDurationParameterProxy_getDuration(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// uint allows 0 to 4294967295; a negative int cannot be passed without an explicit cast, and no
  /// further check is made before the native call.
  /// </summary>
  public virtual void setDuration(uint duration) {
    BrimetoBrasatecGnssPINVOKE.ILogDurationParameterProxy_setDuration(swigCPtr, duration);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
