/*
 * Exposes one native licence's read-only properties by passing each getter straight to a native
 * call on the held handle and rethrowing any exception the native side left pending.
 * getLicenseFeature fetches features by name and returns a new feature wrapper that owns its
 * native object, so the caller should dispose it. This wrapper's own native object is deleted on
 * Dispose or finalization only when the wrapper was created as owner; wrappers handed out by the
 * licence vector are not owners.
 */
namespace Brimeto.LicensingProxy.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native licence of a licence group.
/// </summary>
public class ILicenseInfoProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Owner flag: cleared before the native delete so repeated Dispose calls delete at most once.
  /// </summary>
  private bool swigCMemOwnBase;

  internal ILicenseInfoProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILicenseInfoProxy obj) {
    // A null wrapper maps to a zero handle for native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILicenseInfoProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock stops an explicit Dispose and the finalizer from both acting on the same nonzero
    // handle. The handle is zeroed even when not owned, so any later call on this wrapper passes a
    // zero handle.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          BrimetoLicensingPINVOKE.delete_ILicenseInfoProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual bool hasExpired() {
    bool ret = BrimetoLicensingPINVOKE.ILicenseInfoProxy_hasExpired(swigCPtr);
    // Each getter checks for a pending native exception after the call and throws it here instead
    // of returning the result.
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getSource() {
    string ret = BrimetoLicensingPINVOKE.ILicenseInfoProxy_getSource(swigCPtr);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getProductId() {
    string ret = BrimetoLicensingPINVOKE.ILicenseInfoProxy_getProductId(swigCPtr);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getName() {
    string ret = BrimetoLicensingPINVOKE.ILicenseInfoProxy_getName(swigCPtr);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getShortName() {
    string ret = BrimetoLicensingPINVOKE.ILicenseInfoProxy_getShortName(swigCPtr);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getUTCExpiryDateTime() {
    // The expiry comes back as text and is not parsed here; hasExpired and daysUntilExpired
    // likewise take their answers from the native side rather than from this string.
    string ret = BrimetoLicensingPINVOKE.ILicenseInfoProxy_getUTCExpiryDateTime(swigCPtr);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getExpires() {
    string ret = BrimetoLicensingPINVOKE.ILicenseInfoProxy_getExpires(swigCPtr);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getType() {
    string ret = BrimetoLicensingPINVOKE.ILicenseInfoProxy_getType(swigCPtr);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getValue(string key) {
    string ret = BrimetoLicensingPINVOKE.ILicenseInfoProxy_getValue(swigCPtr, key);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ILicenseFeatureInfoProxy getLicenseFeature(string feature) {
    IntPtr cPtr = BrimetoLicensingPINVOKE.ILicenseInfoProxy_getLicenseFeature(swigCPtr, feature);
    // A zero pointer means no such feature and yields null. Otherwise the wrapper is created as
    // owner, so disposing it deletes the native feature.
    ILicenseFeatureInfoProxy ret = (cPtr == IntPtr.Zero) ? null : new ILicenseFeatureInfoProxy(cPtr, true);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int daysUntilExpired() {
    // The day count is computed natively and is returned unchanged, with no clamping or sign
    // handling here.
    int ret = BrimetoLicensingPINVOKE.ILicenseInfoProxy_daysUntilExpired(swigCPtr);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
