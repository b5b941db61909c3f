/*
 * Wraps a native scheduled survey log session, offering only lifetime and identity. Dispose
 * deletes the native object when this wrapper owns it, and Equals and GetHashCode both use the
 * native address.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IScheduledStaticSingleSurveyLogSessionProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IScheduledStaticSingleSurveyLogSessionProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IScheduledStaticSingleSurveyLogSessionProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IScheduledStaticSingleSurveyLogSessionProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes; a borrowed wrapper just forgets its pointer.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IScheduledStaticSingleSurveyLogSessionProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IScheduledStaticSingleSurveyLogSessionProxy)
      equal = (((IScheduledStaticSingleSurveyLogSessionProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    // Truncates the 64-bit address to int, so distinct objects may share a hash but equal ones
    // never differ.
    return (int)swigCPtr.Handle.ToInt64();
  }

}

}
