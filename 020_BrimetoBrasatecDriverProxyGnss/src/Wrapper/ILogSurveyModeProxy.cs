/*
 * Returns the survey mode held by a native log entry, converted to SurveyModeProxy, with one
 * BrimetoBrasatecGnssPINVOKE call for each read.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILogSurveyModeProxy : ILogInfoProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// Takes the raw pointer, while the base receives the pointer returned by the upcast call;
  /// cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  internal ILogSurveyModeProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.ILogSurveyModeProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILogSurveyModeProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogSurveyModeProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes; a borrowing one just forgets its pointer.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ILogSurveyModeProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
	  bool equal = false;
	  if (obj is ILogSurveyModeProxy)
	      equal = (((ILogSurveyModeProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
	  return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual SurveyModeProxy getSurveyMode() {
    // Any native error is rethrown only after the cast value has been formed.
    SurveyModeProxy ret = (SurveyModeProxy)BrimetoBrasatecGnssPINVOKE.ILogSurveyModeProxy_getSurveyMode(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
