/*
 * Wraps a native log-info object that carries an achieved baseline length as a double, with a
 * getter and setter that forward straight to native code. The raw pointer is kept here and the
 * upcast pointer in the base part; both share one ownership flag, so Dispose deletes once and then
 * lets the base zero its handle.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILogAchievedBaselineLengthProxy : ILogInfoProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// Base gets the pointer converted by the upcast call; this class keeps the raw pointer that the
  /// baseline calls use.
  /// </summary>
  internal ILogAchievedBaselineLengthProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.ILogAchievedBaselineLengthProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILogAchievedBaselineLengthProxy obj) {
    return (obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
  }

  ~ILogAchievedBaselineLengthProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Reached only while the shared flag was true; it has just been cleared, so the base
          // Dispose will not delete again.
          BrimetoBrasatecGnssPINVOKE.delete_ILogAchievedBaselineLengthProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILogAchievedBaselineLengthProxy) {
      equal = (((ILogAchievedBaselineLengthProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Returns the value read by native code; a native exception is rethrown here instead of a value
  /// being returned.
  /// </summary>
  public virtual double getAchievedBaselineLength() {
    double ret = BrimetoBrasatecGnssPINVOKE.ILogAchievedBaselineLengthProxy_getAchievedBaselineLength(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value goes to native code unchanged; no range or sign check is made here, so any limits
  /// are applied on the native side, if at all.
  /// </summary>
  public virtual void setAchievedBaselineLength(double baseLineLength) {
    BrimetoBrasatecGnssPINVOKE.ILogAchievedBaselineLengthProxy_setAchievedBaselineLength(swigCPtr, baseLineLength);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
