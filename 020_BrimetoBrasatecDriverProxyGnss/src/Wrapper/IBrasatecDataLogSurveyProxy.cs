/*
 * Wraps a native data-log survey interface so managed code can read the current survey motion
 * state, log settings and log interval, start and end a survey session, and ask which session
 * types and log parameters are supported. Each method passes the stored native pointer to a
 * BrimetoBrasatecGnssPINVOKE entry point, then rethrows any exception the native side left pending
 * before it returns a value. Instances are obtained through the static getBrasatecDataLogSurvey,
 * and Dispose uses the ownership flag given at construction to decide whether the native object is
 * deleted.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;

public class IBrasatecDataLogSurveyProxy : Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy {
  /// <summary>
  /// Pointer to the native survey interface itself; the base class keeps a separately converted
  /// pointer. HandleRef keeps this wrapper reachable until a P/Invoke call that uses it has
  /// returned.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to the common interface type, while this class keeps
  /// the original pointer for its own calls; both refer to the same native object, and cMemoryOwn
  /// decides whether disposal deletes it.
  /// </summary>
  internal IBrasatecDataLogSurveyProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IBrasatecDataLogSurveyProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IBrasatecDataLogSurveyProxy obj) {
    // A null wrapper becomes a zero handle, so callers such as startSurvey can pass null straight
    // through without a check of their own.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBrasatecDataLogSurveyProxy() {
    // Because Dispose zeroes the handle, a finalizer run after an explicit Dispose skips the
    // native delete.
    Dispose();
  }

  public override void Dispose() {
    // The lock serializes an explicit Dispose with the finalizer. The ownership flag is cleared
    // before the delete, so this wrapper deletes the native object at most once. The handle is
    // zeroed even when the object was not owned, so later calls pass a zero pointer.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IBrasatecDataLogSurveyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IBrasatecDataLogSurveyProxy)
      equal = (((IBrasatecDataLogSurveyProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    // On a 64-bit process the pointer is narrowed to int; in an unchecked context 0x100000010
    // keeps only its low 32 bits and hashes to 0x10, so distinct pointers can collide.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual SurveyMotionStateProxy getCurrentSurveyMotionState() {
    SurveyMotionStateProxy ret = (SurveyMotionStateProxy)BrimetoBrasatecGnssPINVOKE.IBrasatecDataLogSurveyProxy_getCurrentSurveyMotionState(swigCPtr);
    // If the native call recorded an exception, the returned value is discarded and that exception
    // is thrown here instead; every method below follows the same step.
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ISurveyLogSessionProxy getRunningSurveyLogSession() {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IBrasatecDataLogSurveyProxy_getRunningSurveyLogSession(swigCPtr);
    // The session wrapper is built without ownership, so disposing it leaves the native session in
    // place. A zero pointer comes back as null and callers must check for it.
    ISurveyLogSessionProxy ret = (cPtr == IntPtr.Zero) ? null : new ISurveyLogSessionProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual LogSettingsProxy getCurrentLogSettings() {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IBrasatecDataLogSurveyProxy_getCurrentLogSettings(swigCPtr);
    // Like the session getter, the settings wrapper is non-owning and is null for a zero pointer.
    LogSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new LogSettingsProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getLogInterval() {
    double ret = BrimetoBrasatecGnssPINVOKE.IBrasatecDataLogSurveyProxy_getLogInterval(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isLoggingActive() {
    bool ret = BrimetoBrasatecGnssPINVOKE.IBrasatecDataLogSurveyProxy_isLoggingActive(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ISurveyLogSessionProxy startSurvey(LogSettingsProxy logSettings) {
    // A null logSettings is passed as a zero handle. The returned session wrapper does not own its
    // native object.
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IBrasatecDataLogSurveyProxy_startSurvey(swigCPtr, LogSettingsProxy.getCPtr(logSettings));
    ISurveyLogSessionProxy ret = (cPtr == IntPtr.Zero) ? null : new ISurveyLogSessionProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void endSurvey() {
    BrimetoBrasatecGnssPINVOKE.IBrasatecDataLogSurveyProxy_endSurvey(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual SurveyLogSessionTypeVector listSupportedSessionTypes() {
    // Here the wrapper is created with ownership, so disposing the returned vector deletes its
    // native storage; unlike the pointer getters, this result is never null.
    SurveyLogSessionTypeVector ret = new SurveyLogSessionTypeVector(BrimetoBrasatecGnssPINVOKE.IBrasatecDataLogSurveyProxy_listSupportedSessionTypes(swigCPtr), true);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isSupported(SurveyLogSessionTypeProxy surveyLogSessionType) {
    // The enum goes across as its int value. The two isSupported overloads call separate native
    // entry points, one for a session type alone and one for a session type with a parameter type.
    bool ret = BrimetoBrasatecGnssPINVOKE.IBrasatecDataLogSurveyProxy_isSupported__SWIG_0(swigCPtr, (int)surveyLogSessionType);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual LogParameterTypeVector listSupportedSurveyLogParameters(SurveyLogSessionTypeProxy surveyLogSessionType) {
    LogParameterTypeVector ret = new LogParameterTypeVector(BrimetoBrasatecGnssPINVOKE.IBrasatecDataLogSurveyProxy_listSupportedSurveyLogParameters(swigCPtr, (int)surveyLogSessionType), true);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isSupported(SurveyLogSessionTypeProxy surveyLogSessionType, LogParameterTypeProxy logParameterType) {
    bool ret = BrimetoBrasatecGnssPINVOKE.IBrasatecDataLogSurveyProxy_isSupported__SWIG_1(swigCPtr, (int)surveyLogSessionType, (int)logParameterType);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ILogParameterProxy createLogParameter(LogParameterTypeProxy logParameterType) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IBrasatecDataLogSurveyProxy_createLogParameter(swigCPtr, (int)logParameterType);
    // Unlike the session and settings getters, this wrapper owns the new native parameter, so
    // disposing it deletes the parameter.
    ILogParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogParameterProxy(cPtr, true);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IBrasatecDataLogSurveyProxy getBrasatecDataLogSurvey(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IBrasatecDataLogSurveyProxy_getBrasatecDataLogSurvey(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy.getCPtr(iObj));
    // Converts a generic interface proxy into this type on the native side. A zero pointer yields
    // null, and the result does not own the object, whose lifetime stays with iObj's native side.
    IBrasatecDataLogSurveyProxy ret = (cPtr == IntPtr.Zero) ? null : new IBrasatecDataLogSurveyProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
