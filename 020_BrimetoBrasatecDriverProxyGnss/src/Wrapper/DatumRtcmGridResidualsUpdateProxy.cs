/*
 * Wraps a native update object that carries a grid-residuals object. The constructor passes the
 * residuals' native pointer to the native side and owns the resulting update. The getter returns a
 * new non-owning wrapper around the residuals pointer reported by the native update. Disposal
 * deletes only the update, and only when this wrapper owns it.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class DatumRtcmGridResidualsUpdateProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DatumRtcmGridResidualsUpdateProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DatumRtcmGridResidualsUpdateProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DatumRtcmGridResidualsUpdateProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means already disposed. The ownership flag is cleared before the delete, so
      // the native update is deleted at most once.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_DatumRtcmGridResidualsUpdateProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
      bool equals = false;
      if (obj is DatumRtcmGridResidualsUpdateProxy) {
          // Compares native addresses, so two separately constructed updates holding the same
          // residuals are still unequal.
          equals = (((DatumRtcmGridResidualsUpdateProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
      }
      return equals;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// A null residuals argument is passed as a zero handle.
  /// </summary>
  public DatumRtcmGridResidualsUpdateProxy(IDatumRtcmGridResidualsProxy residuals) : this(BrimetoBrasatecGnssPINVOKE.new_DatumRtcmGridResidualsUpdateProxy(IDatumRtcmGridResidualsProxy.getCPtr(residuals)), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public IDatumRtcmGridResidualsProxy getDatumRTCMGridResiduals() {
    // Each call builds a new wrapper with ownership false. Disposing it never deletes the native
    // residuals, and two calls return distinct C# objects that compare by address.
    IDatumRtcmGridResidualsProxy ret = new IDatumRtcmGridResidualsProxy(BrimetoBrasatecGnssPINVOKE.DatumRtcmGridResidualsUpdateProxy_getDatumRTCMGridResiduals(swigCPtr), false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
