/*
 * Wraps a native update record that carries one survey state. The state is fixed when the record
 * is constructed and read back through getSurveyState. The record is owned by this wrapper and
 * deleted once on Dispose or finalization. A pending native error is rethrown after each call.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class SurveyStateUpdateProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SurveyStateUpdateProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SurveyStateUpdateProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SurveyStateUpdateProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means the record is already released, so the delete is skipped.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_SurveyStateUpdateProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is SurveyStateUpdateProxy) {
      // Equal only when both wrappers point at the same native address.
      equal = (((SurveyStateUpdateProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The state crosses to native code as an int.
  /// </summary>
  public SurveyStateUpdateProxy(SurveyStateProxy surveyState) : this(BrimetoBrasatecGnssPINVOKE.new_SurveyStateUpdateProxy((int)surveyState), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public SurveyStateProxy getSurveyState() {
    // The native integer is cast back to SurveyStateProxy.
    SurveyStateProxy ret = (SurveyStateProxy)BrimetoBrasatecGnssPINVOKE.SurveyStateUpdateProxy_getSurveyState(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
