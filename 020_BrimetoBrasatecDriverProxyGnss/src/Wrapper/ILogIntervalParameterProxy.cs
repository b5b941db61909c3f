/*
 * Wraps a native interval log parameter so managed code can read and write its interval as a
 * double. This class keeps the pointer to the native object for its own calls, while
 * ILogParameterProxy keeps the upcast pointer. The inherited ownership flag decides whether
 * Dispose deletes the native object.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILogIntervalParameterProxy : ILogParameterProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer after conversion to the base native type, and this class keeps
  /// the original one, so each level calls native code with a pointer of its own type.
  /// </summary>
  internal ILogIntervalParameterProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.ILogIntervalParameterProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILogIntervalParameterProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogIntervalParameterProxy() {
    Dispose();
  }

  /// <summary>
  /// swigCMemOwn is cleared before base.Dispose runs, so the base sees no ownership and does not
  /// delete the same native object a second time.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ILogIntervalParameterProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILogIntervalParameterProxy) {
      equal = (((ILogIntervalParameterProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual double getInterval() {
    double ret = BrimetoBrasatecGnssPINVOKE.ILogIntervalParameterProxy_getInterval(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value is handed over first; any exception the native side recorded is rethrown only after
  /// the call returns.
  /// </summary>
  public virtual void setInterval(double interval) {
    BrimetoBrasatecGnssPINVOKE.ILogIntervalParameterProxy_setInterval(swigCPtr, interval);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
