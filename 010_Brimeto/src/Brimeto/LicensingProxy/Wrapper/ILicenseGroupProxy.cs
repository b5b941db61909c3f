/*
 * Wraps a native license-group object held by pointer, and each query passes that pointer to a
 * native entry point. After every native call, any exception the native side left pending is
 * rethrown here before a value is returned. The ownership flag decides whether disposal deletes
 * the native object. Disposal and the finalizer share one path, which clears the pointer. Vector
 * results are wrapped as owning their native memory, so the caller must dispose them.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace Brimeto.LicensingProxy.Wrapper {
using System;
using System.Runtime.InteropServices;

public class ILicenseGroupProxy : IDisposable {
  /// <summary>
  /// Native pointer wrapped in a HandleRef, which keeps this wrapper reachable until each native
  /// call using it completes.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; objects created with false are
  /// freed elsewhere.
  /// </summary>
  private bool swigCMemOwnBase;

  internal ILicenseGroupProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives a zero handle for a null wrapper, so native code receives a null pointer instead of this
  /// method throwing.
  /// </summary>
  internal static HandleRef getCPtr(ILicenseGroupProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Routes finalization through Dispose, so an undisposed owning wrapper still frees its native
  /// object.
  /// </summary>
  ~ILicenseGroupProxy() {
    Dispose();
  }

  /// <summary>
  /// Locked so concurrent calls cannot delete the native object twice; after the first call the
  /// pointer is zero, so later calls change nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          // Flag is cleared before the delete, so no later call can reach the delete again even if
          // it throws.
          swigCMemOwnBase = false;
          BrimetoLicensingPINVOKE.delete_ILicenseGroupProxy(swigCPtr);
        }
        // Zeroed whether or not it was owned, so getters called after disposal pass a null pointer
        // to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called on every path, because once Dispose has run there is nothing left for the finalizer
      // to free.
      GC.SuppressFinalize(this);
    }
  }

  public virtual MessageVector getMessages() {
    // Passing true makes the returned vector own and delete its native copy, independent of this
    // wrapper's lifetime.
    MessageVector ret = new MessageVector(BrimetoLicensingPINVOKE.ILicenseGroupProxy_getMessages(swigCPtr), true);
    // Native errors surface only through this pending slot; without this check a failed call would
    // return a default or garbage value silently.
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getIssued() {
    string ret = BrimetoLicensingPINVOKE.ILicenseGroupProxy_getIssued(swigCPtr);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getExpires() {
    string ret = BrimetoLicensingPINVOKE.ILicenseGroupProxy_getExpires(swigCPtr);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getAppID() {
    string ret = BrimetoLicensingPINVOKE.ILicenseGroupProxy_getAppID(swigCPtr);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getUserTID() {
    string ret = BrimetoLicensingPINVOKE.ILicenseGroupProxy_getUserTID(swigCPtr);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool hasExpired() {
    bool ret = BrimetoLicensingPINVOKE.ILicenseGroupProxy_hasExpired(swigCPtr);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int daysUntilExpired() {
    int ret = BrimetoLicensingPINVOKE.ILicenseGroupProxy_daysUntilExpired(swigCPtr);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int daysSinceLastFetched() {
    int ret = BrimetoLicensingPINVOKE.ILicenseGroupProxy_daysSinceLastFetched(swigCPtr);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ILicenseInfoPtrVector getLicenses() {
    // Ownership is true here as well, so disposing this group does not free the returned vector.
    ILicenseInfoPtrVector ret = new ILicenseInfoPtrVector(BrimetoLicensingPINVOKE.ILicenseGroupProxy_getLicenses(swigCPtr), true);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isAppKnown(string packageName) {
    bool ret = BrimetoLicensingPINVOKE.ILicenseGroupProxy_isAppKnown(swigCPtr, packageName);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getIsFieldLockedToDevice() {
    bool ret = BrimetoLicensingPINVOKE.ILicenseGroupProxy_getIsFieldLockedToDevice(swigCPtr);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getFieldLockedEndDate() {
    string ret = BrimetoLicensingPINVOKE.ILicenseGroupProxy_getFieldLockedEndDate(swigCPtr);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int getMaxFieldLockingAllowanceInDays() {
    int ret = BrimetoLicensingPINVOKE.ILicenseGroupProxy_getMaxFieldLockingAllowanceInDays(swigCPtr);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
