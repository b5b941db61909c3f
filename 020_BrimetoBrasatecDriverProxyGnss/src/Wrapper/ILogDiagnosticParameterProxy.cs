/*
 * Wraps a native log-parameter object with two on/off switches, diagnostics and corrections, plus
 * a position interval stored as a double. Each getter and setter forwards straight to native code
 * with the raw pointer and rethrows any pending native exception. The upcast pointer lives in the
 * base part, and the shared ownership flag makes Dispose delete the native object once.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILogDiagnosticParameterProxy : ILogParameterProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// Base gets the upcast pointer; every switch and interval call below uses the raw pointer kept
  /// here.
  /// </summary>
  internal ILogDiagnosticParameterProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.ILogDiagnosticParameterProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILogDiagnosticParameterProxy obj) {
    return (obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
  }

  ~ILogDiagnosticParameterProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The flag was cleared just above, so the base Dispose that follows skips its own
          // delete.
          BrimetoBrasatecGnssPINVOKE.delete_ILogDiagnosticParameterProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILogDiagnosticParameterProxy) {
      equal = (((ILogDiagnosticParameterProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Returns the diagnostics switch as native code reports it; a pending native exception is thrown
  /// instead of a value being returned.
  /// </summary>
  public virtual bool getDiagnostics() {
    bool ret = BrimetoBrasatecGnssPINVOKE.ILogDiagnosticParameterProxy_getDiagnostics(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the switch to native code as given; whether it takes effect at once is decided there.
  /// </summary>
  public virtual void setDiagnostics(bool on) {
    BrimetoBrasatecGnssPINVOKE.ILogDiagnosticParameterProxy_setDiagnostics(swigCPtr, on);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Corrections switch, read the same way as diagnostics and independent of it in this wrapper.
  /// </summary>
  public virtual bool getCorrections() {
    bool ret = BrimetoBrasatecGnssPINVOKE.ILogDiagnosticParameterProxy_getCorrections(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setCorrections(bool on) {
    BrimetoBrasatecGnssPINVOKE.ILogDiagnosticParameterProxy_setCorrections(swigCPtr, on);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The interval is forwarded unchanged; zero, negative or NaN values are not rejected here.
  /// </summary>
  public virtual void setPositionInterval(double positionInterval) {
    BrimetoBrasatecGnssPINVOKE.ILogDiagnosticParameterProxy_setPositionInterval(swigCPtr, positionInterval);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the interval as native code reports it, which need not be the exact value last set if
  /// native code adjusts it.
  /// </summary>
  public virtual double getPositionInterval() {
    double ret = BrimetoBrasatecGnssPINVOKE.ILogDiagnosticParameterProxy_getPositionInterval(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
