/*
 * Wraps a native update object that carries a datum parameters object. The constructor hands the
 * parameters' native pointer to the native side, and the resulting update is owned by this
 * wrapper. The getter wraps the parameters pointer reported by the native update in a new
 * non-owning wrapper. Dispose or the finalizer deletes only the update, and only while ownership
 * is held.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class DatumRtcmParametersUpdateProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DatumRtcmParametersUpdateProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DatumRtcmParametersUpdateProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DatumRtcmParametersUpdateProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Once the handle is zero the body is skipped, so repeated Dispose calls are harmless
      // no-ops.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_DatumRtcmParametersUpdateProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
      bool equals = false;
      if (obj is DatumRtcmParametersUpdateProxy) {
          // Two update wrappers are equal only if they refer to the same native update object.
          equals = (((DatumRtcmParametersUpdateProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
      }
      return equals;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Null parameters reach the native constructor as a zero handle.
  /// </summary>
  public DatumRtcmParametersUpdateProxy(IDatumRtcmParametersProxy parameters) : this(BrimetoBrasatecGnssPINVOKE.new_DatumRtcmParametersUpdateProxy(IDatumRtcmParametersProxy.getCPtr(parameters)), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public IDatumRtcmParametersProxy getDatumRTCMParameters() {
    // The returned wrapper does not own the native parameters, so disposing it leaves them in
    // place. Every call creates a new wrapper object.
    IDatumRtcmParametersProxy ret = new IDatumRtcmParametersProxy(BrimetoBrasatecGnssPINVOKE.DatumRtcmParametersUpdateProxy_getDatumRTCMParameters(swigCPtr), false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
