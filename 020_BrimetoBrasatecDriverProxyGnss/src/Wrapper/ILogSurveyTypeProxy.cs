/*
 * Reads the survey type of a native log entry as a SurveyTypeProxy value. Instances are built only
 * through the internal constructor, from a raw pointer and an ownership flag.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILogSurveyTypeProxy : ILogInfoProxy {
  private HandleRef swigCPtr;

  internal ILogSurveyTypeProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.ILogSurveyTypeProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Supplies the handle that other wrappers pass to native calls, in the same way that
  /// getMechanicalMisalignmentCalibration uses ICalibrationContainerProxy.getCPtr for its
  /// container.
  /// </summary>
  internal static HandleRef getCPtr(ILogSurveyTypeProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogSurveyTypeProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ILogSurveyTypeProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
	  bool equal = false;
	  if (obj is ILogSurveyTypeProxy)
	      equal = (((ILogSurveyTypeProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
	  return equal;
  }

  /// <summary>
  /// This is a truncating cast, so only the low 32 bits of the address take part in the hash.
  /// </summary>
  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual SurveyTypeProxy getSurveyType() {
    // The error check follows the call, so an exception from native code is not thrown until then.
    SurveyTypeProxy ret = (SurveyTypeProxy)BrimetoBrasatecGnssPINVOKE.ILogSurveyTypeProxy_getSurveyType(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
