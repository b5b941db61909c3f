/*
 * Wraps a native fast-static survey log session. The base ISurveyLogSessionProxy gets the upcast
 * pointer, while this class keeps the original pointer for its measurement calls.
 * startMeasurement, cancelMeasurement and storeMeasurement each pass a LogSettingsProxy to native
 * code and rethrow any error that native code recorded.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

public class IFastStaticSurveyLogSessionProxy : ISurveyLogSessionProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer and the same ownership flag.
  /// </summary>
  internal IFastStaticSurveyLogSessionProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IFastStaticSurveyLogSessionProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  new internal static HandleRef getCPtr(IFastStaticSurveyLogSessionProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  ~IFastStaticSurveyLogSessionProxy() {
    Dispose();
  }

  /// <summary>
  /// The inherited ownership flag is cleared after the native delete and before base.Dispose runs.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IFastStaticSurveyLogSessionProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    var ret = false;
    var o = obj as IFastStaticSurveyLogSessionProxy;
    if (o != null)
    {
        ret = o.swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
    }
    return ret;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void startMeasurement(LogSettingsProxy measureLogSettings) {
    // A null settings argument reaches native code as a zero pointer through getCPtr.
    BrimetoBrasatecGnssPINVOKE.IFastStaticSurveyLogSessionProxy_startMeasurement(swigCPtr, LogSettingsProxy.getCPtr(measureLogSettings));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void cancelMeasurement(LogSettingsProxy measureLogSettings) {
    BrimetoBrasatecGnssPINVOKE.IFastStaticSurveyLogSessionProxy_cancelMeasurement(swigCPtr, LogSettingsProxy.getCPtr(measureLogSettings));
    // A pending native error surfaces as a managed exception after the call returns.
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void storeMeasurement(LogSettingsProxy measureLogSettings) {
    BrimetoBrasatecGnssPINVOKE.IFastStaticSurveyLogSessionProxy_storeMeasurement(swigCPtr, LogSettingsProxy.getCPtr(measureLogSettings));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
