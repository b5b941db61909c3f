/*
 * Read-only wrapper over a native log info object that reports the state of a post-processing
 * assessment: horizontal and vertical values, the number of satellites used, logging duration, and
 * code and carrier values. Each getter is a separate native call followed by the pending-exception
 * check. Ownership and disposal follow ILogInfoProxy, with this class keeping its own pointer.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILogPostProcessingAssessmentProxy : ILogInfoProxy {
  private HandleRef swigCPtr;

  internal ILogPostProcessingAssessmentProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.ILogPostProcessingAssessmentProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILogPostProcessingAssessmentProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogPostProcessingAssessmentProxy() {
    Dispose();
  }

  /// <summary>
  /// Only an owned object is deleted, and the flag is cleared first so that base.Dispose does not
  /// delete it again.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ILogPostProcessingAssessmentProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The `is` test also accepts subtypes, so equality rests only on the wrapped native address.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILogPostProcessingAssessmentProxy) {
      equal = (((ILogPostProcessingAssessmentProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    }
    return equal;
  }

  /// <summary>
  /// Only the low 32 bits of the pointer survive the cast, so different handles can collide; a
  /// disposed proxy hashes to 0.
  /// </summary>
  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual double getCurrentHorizontal() {
    double ret = BrimetoBrasatecGnssPINVOKE.ILogPostProcessingAssessmentProxy_getCurrentHorizontal(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getCurrentVertical() {
    double ret = BrimetoBrasatecGnssPINVOKE.ILogPostProcessingAssessmentProxy_getCurrentVertical(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The count comes back as a native int with no range check here.
  /// </summary>
  public virtual int getNumberOfUsedSatellites() {
    int ret = BrimetoBrasatecGnssPINVOKE.ILogPostProcessingAssessmentProxy_getNumberOfUsedSatellites(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getCurrentLoggingDuration() {
    double ret = BrimetoBrasatecGnssPINVOKE.ILogPostProcessingAssessmentProxy_getCurrentLoggingDuration(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the point-code parameter, which holds a string, this returns a double.
  /// </summary>
  public virtual double getCode() {
    double ret = BrimetoBrasatecGnssPINVOKE.ILogPostProcessingAssessmentProxy_getCode(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getCarrier() {
    double ret = BrimetoBrasatecGnssPINVOKE.ILogPostProcessingAssessmentProxy_getCarrier(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
