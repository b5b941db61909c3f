/*
 * Base wrapper for native log-info objects: it holds the native pointer and the ownership flag
 * that the derived proxies share, reports the kind of log info, makes owning copies through clone,
 * and offers static getters that turn a base wrapper into a typed view. Each getter returns null
 * when the native call yields a zero pointer and otherwise a non-owning wrapper. Derived classes
 * clear swigCMemOwn in their own Dispose before calling this one, so the native object is deleted
 * by whichever level still sees the flag set.
 */
using System;
using System.Runtime.InteropServices;


namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;



public class ILogInfoProxy : IDisposable {
  /// <summary>
  /// Holds the pointer together with this wrapper so the garbage collector keeps the wrapper alive
  /// until a native call using it returns.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so derived Dispose methods can clear it before deleting; a false value means this
  /// wrapper never frees the native object.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false, as in the static getters, disposing or finalizing this wrapper only
  /// drops the handle and never deletes the native object.
  /// </summary>
  internal ILogInfoProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILogInfoProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogInfoProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // The handle check makes repeated Dispose calls harmless: the first zeroes swigCPtr, so
      // later calls skip the delete.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ILogInfoProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so a wrapper built around a zero pointer is
      // also removed from finalization.
      GC.SuppressFinalize(this);
    }
  }


  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILogInfoProxy) {
      equal = (((ILogInfoProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    }
    return equal;
  }

  /// <summary>
  /// Hash and equality both derive from the handle, so two wrappers around one native object
  /// collide as dictionary keys; after Dispose the handle is zero and the hash becomes 0.
  /// </summary>
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The native int is cast to LoggingInfoTypeProxy without validation, so an unknown value yields
  /// an enum value with no named member rather than an exception.
  /// </summary>
  public virtual LoggingInfoTypeProxy getLoggingInfoType() {
    int ret = BrimetoBrasatecGnssPINVOKE.ILogInfoProxy_getLoggingInfoType(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return (LoggingInfoTypeProxy)ret;
  }

  /// <summary>
  /// The copy is wrapped as a plain ILogInfoProxy that owns it, deleted when the caller disposes it
  /// or the finalizer runs, and its typed data is reached through the static getters below.
  /// </summary>
  public virtual ILogInfoProxy clone() {
    ILogInfoProxy ret = new ILogInfoProxy(BrimetoBrasatecGnssPINVOKE.ILogInfoProxy_clone(swigCPtr), true);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null iObj is sent as a zero handle; a zero result becomes null, and any other pointer gets a
  /// wrapper created with ownership false, so disposing it leaves the native object in place.
  /// </summary>
  public static IAvailableMemoryProxy getAvailableMemory(ILogInfoProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ILogInfoProxy_getAvailableMemory(ILogInfoProxy.getCPtr(iObj));
    IAvailableMemoryProxy ret = (cPtr == IntPtr.Zero) ? null : new IAvailableMemoryProxy(cPtr, false);
    // The wrapper is built before the pending check, but since it owns nothing, dropping it when
    // an exception is thrown frees no native memory.
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned view does not own its native object, but getReceiverFileInfo on it still returns
  /// an owning proxy that the caller must dispose or leave to its finalizer.
  /// </summary>
  public static ILogFileInfoProxy getLogFileInfo(ILogInfoProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ILogInfoProxy_getLogFileInfo(ILogInfoProxy.getCPtr(iObj));
    ILogFileInfoProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogFileInfoProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ILogSessionStateProxy getLogSessionState(ILogInfoProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ILogInfoProxy_getLogSessionState(ILogInfoProxy.getCPtr(iObj));
    ILogSessionStateProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogSessionStateProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ILogStartTimeProxy getLogStartTime(ILogInfoProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ILogInfoProxy_getLogStartTime(ILogInfoProxy.getCPtr(iObj));
    ILogStartTimeProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogStartTimeProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Check the result for null before use, since each getter here returns null for a zero native
  /// pointer.
  /// </summary>
  public static ILogStateProxy getLogState(ILogInfoProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ILogInfoProxy_getLogState(ILogInfoProxy.getCPtr(iObj));
    ILogStateProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogStateProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ILogSurveyModeProxy getLogSurveyMode(ILogInfoProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ILogInfoProxy_getLogSurveyMode(ILogInfoProxy.getCPtr(iObj));
    ILogSurveyModeProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogSurveyModeProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ILogSurveyMotionStateProxy getLogSurveyMotionState(ILogInfoProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ILogInfoProxy_getLogSurveyMotionState(ILogInfoProxy.getCPtr(iObj));
    ILogSurveyMotionStateProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogSurveyMotionStateProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ILogSurveyTypeProxy getLogSurveyType(ILogInfoProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ILogInfoProxy_getLogSurveyType(ILogInfoProxy.getCPtr(iObj));
    ILogSurveyTypeProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogSurveyTypeProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ILogTimeProxy getLogTime(ILogInfoProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ILogInfoProxy_getLogTime(ILogInfoProxy.getCPtr(iObj));
    ILogTimeProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogTimeProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ILogTimeFastStaticProxy getLogTimeFastStatic(ILogInfoProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ILogInfoProxy_getLogTimeFastStatic(ILogInfoProxy.getCPtr(iObj));
    ILogTimeFastStaticProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogTimeFastStaticProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ILogTimeToGoProxy getLogTimeToGo(ILogInfoProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ILogInfoProxy_getLogTimeToGo(ILogInfoProxy.getCPtr(iObj));
    ILogTimeToGoProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogTimeToGoProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ILogAntennaHeightProxy getLogAntennaHeight(ILogInfoProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ILogInfoProxy_getLogAntennaHeight(ILogInfoProxy.getCPtr(iObj));
    ILogAntennaHeightProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogAntennaHeightProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ILogPointNameProxy getLogPointName(ILogInfoProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ILogInfoProxy_getLogPointName(ILogInfoProxy.getCPtr(iObj));
    ILogPointNameProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogPointNameProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ILogElevationMaskProxy passes this pointer through its upcast before handing it to this base
  /// class, so the result carries both the typed and the base pointer.
  /// </summary>
  public static ILogElevationMaskProxy getLogElevationMask(ILogInfoProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ILogInfoProxy_getLogElevationMask(ILogInfoProxy.getCPtr(iObj));
    ILogElevationMaskProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogElevationMaskProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ILogSessionNameProxy getLogSessionName(ILogInfoProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ILogInfoProxy_getLogSessionName(ILogInfoProxy.getCPtr(iObj));
    ILogSessionNameProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogSessionNameProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ILogIntervalProxy getLogInterval(ILogInfoProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ILogInfoProxy_getLogInterval(ILogInfoProxy.getCPtr(iObj));
    ILogIntervalProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogIntervalProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ILogAntennaProxy getLogAntenna(ILogInfoProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ILogInfoProxy_getLogAntenna(ILogInfoProxy.getCPtr(iObj));
    ILogAntennaProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogAntennaProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ILogStaticEpochsProxy getLogStaticEpochs(ILogInfoProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ILogInfoProxy_getLogStaticEpochs(ILogInfoProxy.getCPtr(iObj));
    ILogStaticEpochsProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogStaticEpochsProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ILogPostProcessingAssessmentProxy getLogPostProcessingAssessment(ILogInfoProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ILogInfoProxy_getLogPostProcessingAssessment(ILogInfoProxy.getCPtr(iObj));
    ILogPostProcessingAssessmentProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogPostProcessingAssessmentProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like the getters above, this one rethrows a recorded native exception before returning, so a
  /// null result means only that the native call gave a zero pointer.
  /// </summary>
  public static ILogAchievedBaselineLengthProxy getLogAchievedBaselineLength(ILogInfoProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ILogInfoProxy_getLogAchievedBaselineLength(ILogInfoProxy.getCPtr(iObj));
    ILogAchievedBaselineLengthProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogAchievedBaselineLengthProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
