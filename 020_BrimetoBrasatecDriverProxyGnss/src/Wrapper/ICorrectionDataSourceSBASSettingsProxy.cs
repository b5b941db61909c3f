/*
 * Wraps a native SBAS correction-source settings object so managed code can read and toggle five
 * per-system flags. The constructor passes the upcast pointer to the base proxy and keeps the
 * original pointer for this class's own calls. Each getter and setter hands that pointer to a
 * native entry point, then rethrows any exception the native side left pending. Dispose deletes
 * the native object only when this proxy owns it, then always chains to the base Dispose.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ICorrectionDataSourceSBASSettingsProxy : ICorrectionDataSourceProxy {
  /// <summary>
  /// Pointer to the native object as this type; reset to zero once disposed, which makes later
  /// Dispose calls skip the delete.
  /// </summary>
  private HandleRef swigCPtr;

  internal ICorrectionDataSourceSBASSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssApiPINVOKE.ICorrectionDataSourceSBASSettings_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICorrectionDataSourceSBASSettingsProxy obj) {
    // A null proxy maps to a zero handle, so native calls receive a null pointer instead of this
    // line throwing on obj.swigCPtr.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICorrectionDataSourceSBASSettingsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the ownership flag before deleting, and zeroing the handle afterwards, keeps a
        // second Dispose (for example from the finalizer) from deleting the same native object
        // twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssApiPINVOKE.delete_ICorrectionDataSourceSBASSettings(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    // Equality is by native address only: two proxies wrapping the same native object are equal,
    // and so are two disposed proxies, whose handles are both zero.
    return (obj is ICorrectionDataSourceSBASSettingsProxy) && (swigCPtr.Handle == ((ICorrectionDataSourceSBASSettingsProxy)obj).swigCPtr.Handle);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public virtual bool getWAAS() {
    bool ret = GnssApiPINVOKE.ICorrectionDataSourceSBASSettings_getWAAS(swigCPtr);
    // A native failure is recorded as a pending exception; it is rethrown here after the call
    // returns, and ret is discarded in that case.
    if (GnssApiPINVOKE.SWIGPendingException.Pending) throw GnssApiPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setWAAS(bool on) {
    GnssApiPINVOKE.ICorrectionDataSourceSBASSettings_setWAAS(swigCPtr, on);
    if (GnssApiPINVOKE.SWIGPendingException.Pending) throw GnssApiPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool getEGNOS() {
    bool ret = GnssApiPINVOKE.ICorrectionDataSourceSBASSettings_getEGNOS(swigCPtr);
    if (GnssApiPINVOKE.SWIGPendingException.Pending) throw GnssApiPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setEGNOS(bool on) {
    GnssApiPINVOKE.ICorrectionDataSourceSBASSettings_setEGNOS(swigCPtr, on);
    if (GnssApiPINVOKE.SWIGPendingException.Pending) throw GnssApiPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool getGAGAN() {
    bool ret = GnssApiPINVOKE.ICorrectionDataSourceSBASSettings_getGAGAN(swigCPtr);
    if (GnssApiPINVOKE.SWIGPendingException.Pending) throw GnssApiPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setGAGAN(bool on) {
    GnssApiPINVOKE.ICorrectionDataSourceSBASSettings_setGAGAN(swigCPtr, on);
    if (GnssApiPINVOKE.SWIGPendingException.Pending) throw GnssApiPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool getMSAS() {
    bool ret = GnssApiPINVOKE.ICorrectionDataSourceSBASSettings_getMSAS(swigCPtr);
    if (GnssApiPINVOKE.SWIGPendingException.Pending) throw GnssApiPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setMSAS(bool on) {
    GnssApiPINVOKE.ICorrectionDataSourceSBASSettings_setMSAS(swigCPtr, on);
    if (GnssApiPINVOKE.SWIGPendingException.Pending) throw GnssApiPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool getSDCM() {
    bool ret = GnssApiPINVOKE.ICorrectionDataSourceSBASSettings_getSDCM(swigCPtr);
    if (GnssApiPINVOKE.SWIGPendingException.Pending) throw GnssApiPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setSDCM(bool on) {
    GnssApiPINVOKE.ICorrectionDataSourceSBASSettings_setSDCM(swigCPtr, on);
    if (GnssApiPINVOKE.SWIGPendingException.Pending) throw GnssApiPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
