/*
 * Wraps a native post-processing assessment parameter whose content is a base info object. The
 * getter hands back a non-owning proxy to that object, and the setter passes a proxy's handle to
 * the native side. Pointer pairing and ownership follow ILogParameterProxy.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILogPostProcessingAssessmentParameterProxy : ILogParameterProxy {
  private HandleRef swigCPtr;

  internal ILogPostProcessingAssessmentParameterProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.ILogPostProcessingAssessmentParameterProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILogPostProcessingAssessmentParameterProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogPostProcessingAssessmentParameterProxy() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before base.Dispose so that the shared native object is deleted
  /// at most once.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ILogPostProcessingAssessmentParameterProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILogPostProcessingAssessmentParameterProxy) {
      equal = (((ILogPostProcessingAssessmentParameterProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// A zero pointer gives null. Otherwise the returned proxy is created with cMemoryOwn false, so
  /// disposing it never deletes the base info.
  /// </summary>
  public virtual PostProcessingBaseInfoProxy getBaseInfo() {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ILogPostProcessingAssessmentParameterProxy_getBaseInfo(swigCPtr);
    PostProcessingBaseInfoProxy ret = (cPtr == IntPtr.Zero) ? null : new PostProcessingBaseInfoProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// PostProcessingBaseInfoProxy.getCPtr turns a null argument into a zero handle, so null reaches
  /// the native setter as a null pointer instead of throwing here.
  /// </summary>
  public virtual void setBaseInfo(PostProcessingBaseInfoProxy baseInfo) {
    BrimetoBrasatecGnssPINVOKE.ILogPostProcessingAssessmentParameterProxy_setBaseInfo(swigCPtr, PostProcessingBaseInfoProxy.getCPtr(baseInfo));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
