/*
 * Presents the survey motion state of a native log entry as SurveyMotionStateProxy. It follows the
 * same lifetime, equality and error pattern as the other log info wrappers in this namespace.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILogSurveyMotionStateProxy : ILogInfoProxy {
  private HandleRef swigCPtr;

  internal ILogSurveyMotionStateProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.ILogSurveyMotionStateProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILogSurveyMotionStateProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reuses Dispose, which is why Dispose locks and checks for a zero handle before
  /// doing anything.
  /// </summary>
  ~ILogSurveyMotionStateProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ILogSurveyMotionStateProxy(swigCPtr);
        }
        // Zeroed even for a borrowed pointer, so later calls on this wrapper no longer reach the
        // native object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
	  bool equal = false;
	  // Two disposed wrappers both hold zero handles, so they compare equal to each other.
	  if (obj is ILogSurveyMotionStateProxy)
	      equal = (((ILogSurveyMotionStateProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
	  return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual SurveyMotionStateProxy getSurveyMotionState() {
    SurveyMotionStateProxy ret = (SurveyMotionStateProxy)BrimetoBrasatecGnssPINVOKE.ILogSurveyMotionStateProxy_getSurveyMotionState(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
