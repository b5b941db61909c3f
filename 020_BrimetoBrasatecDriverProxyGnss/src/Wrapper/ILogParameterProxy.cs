/*
 * Base wrapper around a native log parameter object. It holds the pointer, tracks whether managed
 * code owns the object, and offers static conversions that turn a base proxy into one of the
 * specific parameter proxies. Derived proxies pass an upcast pointer into this constructor and
 * share the protected ownership flag, so one Dispose chain frees the native object at most once.
 * Every call checks the pending-exception slot right after the native call and rethrows what it
 * finds as a managed exception.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILogParameterProxy : IDisposable {
  /// <summary>
  /// Handle to the native object; HandleRef keeps this wrapper reachable for the length of each
  /// native call that takes it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; derived Dispose methods clear it before
  /// they call base.Dispose.
  /// </summary>
  protected bool swigCMemOwn;

  internal ILogParameterProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null proxy maps to a zero handle, so native functions receive a null pointer and no
  /// NullReferenceException is raised here.
  /// </summary>
  internal static HandleRef getCPtr(ILogParameterProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer takes the same Dispose path, so an owned object that is never disposed is still
  /// deleted when the wrapper is collected.
  /// </summary>
  ~ILogParameterProxy() {
    Dispose();
  }

  /// <summary>
  /// The lock serialises Dispose calls on this instance; once the handle is zero, a repeat call
  /// skips the native delete and only suppresses finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ILogParameterProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Identity is the native address: two distinct wrappers around the same object compare equal,
  /// while null or an object of another type gives false.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILogParameterProxy) {
      equal = (((ILogParameterProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The native integer is cast to the enum without a range check, so a value with no named member
  /// comes back as an unnamed enum value.
  /// </summary>
  public virtual LogParameterTypeProxy getLogParameterType() {
    LogParameterTypeProxy ret = (LogParameterTypeProxy)BrimetoBrasatecGnssPINVOKE.ILogParameterProxy_getLogParameterType(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pattern for every static getter below: pass iObj's handle (zero when iObj is null) and receive
  /// a pointer to the matching specific object, or zero. A non-zero result is wrapped, and zero
  /// gives null.
  /// </summary>
  public static ILogFileParameterProxy getLogFileParameter(ILogParameterProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ILogParameterProxy_getLogFileParameter(ILogParameterProxy.getCPtr(iObj));
    // cMemoryOwn false means the returned proxy never deletes the object, so disposing it leaves
    // the native object and iObj untouched.
    ILogFileParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogFileParameterProxy(cPtr, false);
    // The exception check comes after ret is built, so if an exception is pending the new proxy is
    // discarded and the exception is thrown instead.
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ILogAntennaHeightParameterProxy getLogAntennaHeightParameter(ILogParameterProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ILogParameterProxy_getLogAntennaHeightParameter(ILogParameterProxy.getCPtr(iObj));
    ILogAntennaHeightParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogAntennaHeightParameterProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ILogDurationParameterProxy getLogDurationParameter(ILogParameterProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ILogParameterProxy_getLogDurationParameter(ILogParameterProxy.getCPtr(iObj));
    ILogDurationParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogDurationParameterProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ILogIntervalParameterProxy getLogIntervalParameter(ILogParameterProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ILogParameterProxy_getLogIntervalParameter(ILogParameterProxy.getCPtr(iObj));
    ILogIntervalParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogIntervalParameterProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ILogPointCodeParameterProxy getLogPointCodeParameter(ILogParameterProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ILogParameterProxy_getLogPointCodeParameter(ILogParameterProxy.getCPtr(iObj));
    ILogPointCodeParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogPointCodeParameterProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ILogPointNameParameterProxy getLogPointNameParameter(ILogParameterProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ILogParameterProxy_getLogPointNameParameter(ILogParameterProxy.getCPtr(iObj));
    ILogPointNameParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogPointNameParameterProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ILogStartTimeParameterProxy getLogStartTimeParameter(ILogParameterProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ILogParameterProxy_getLogStartTimeParameter(ILogParameterProxy.getCPtr(iObj));
    ILogStartTimeParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogStartTimeParameterProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ILogFastStaticTimeParameterProxy getLogFastStaticTimeParameter(ILogParameterProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ILogParameterProxy_getLogFastStaticTimeParameter(ILogParameterProxy.getCPtr(iObj));
    ILogFastStaticTimeParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogFastStaticTimeParameterProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ILogDiagnosticParameterProxy getLogDiagnosticParameter(ILogParameterProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ILogParameterProxy_getLogDiagnosticParameter(ILogParameterProxy.getCPtr(iObj));
    ILogDiagnosticParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogDiagnosticParameterProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ILogPostProcessingAssessmentParameterProxy getLogPostProcessingAssessmentParameter(ILogParameterProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ILogParameterProxy_getLogPostProcessingAssessmentParameter(ILogParameterProxy.getCPtr(iObj));
    ILogPostProcessingAssessmentParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogPostProcessingAssessmentParameterProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
