/*
 * Wraps a native licensing service: callers choose an endpoint, log users in, download and query
 * licenses per application, and log out. Every method passes the held pointer and its arguments to
 * BrimetoLicensingPINVOKE, then checks for an exception the native call left pending and throws it
 * before returning anything. Methods that return objects wrap the new native pointer in an owning
 * IBrimetoUserProxy, ILicenseGroupProxy or SerialInfoProxy, so disposing that wrapper frees the
 * native object. User wrappers returned by login are handed back into the download, query and
 * logout calls through IBrimetoUserProxy.getCPtr.
 */
namespace Brimeto.LicensingProxy.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILicensingProxy : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable during each native call, so the finalizer cannot delete
  /// the object mid-call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native object. When it is false, the pointer is borrowed
  /// and is only forgotten.
  /// </summary>
  private bool swigCMemOwnBase;

  internal ILicensingProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILicensingProxy obj) {
    // A null wrapper maps to a zero pointer instead of causing a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILicensingProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          // Cleared before the delete so a repeated Dispose call cannot delete the same object
          // twice.
          swigCMemOwnBase = false;
          BrimetoLicensingPINVOKE.delete_ILicensingProxy(swigCPtr);
        }
        // Zeroing the handle turns later Dispose calls into no-ops. Other methods called
        // afterwards would pass a zero pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual void selectEndpoint(EndpointProxy endpoint) {
    // The enum crosses the native boundary as its int value.
    BrimetoLicensingPINVOKE.ILicensingProxy_selectEndpoint(swigCPtr, (int)endpoint);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual SerialInfoProxy getSerialNumber() {
    // Unlike the login and license-group methods, this wraps the returned pointer without a zero
    // check, so the result is never null. The wrapper owns the native object.
    SerialInfoProxy ret = new SerialInfoProxy(BrimetoLicensingPINVOKE.ILicensingProxy_getSerialNumber(swigCPtr), true);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDeviceFriendlyName(string friendlyName) {
    BrimetoLicensingPINVOKE.ILicensingProxy_setDeviceFriendlyName(swigCPtr, friendlyName);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setDeviceFriendlyNameBase64(string input) {
    BrimetoLicensingPINVOKE.ILicensingProxy_setDeviceFriendlyNameBase64(swigCPtr, input);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual IBrimetoUserProxy login(string username, string password) {
    IntPtr cPtr = BrimetoLicensingPINVOKE.ILicensingProxy_login__SWIG_0(swigCPtr, username, password);
    // A zero pointer from native code yields null, so callers must check the result. A non-null
    // result owns its native object and should be disposed.
    IBrimetoUserProxy ret = (cPtr == IntPtr.Zero) ? null : new IBrimetoUserProxy(cPtr, true);
    // The wrapper is built before this check. If an exception is pending, the owning wrapper is
    // dropped and its finalizer later deletes the native object.
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IBrimetoUserProxy login(string userTID) {
    IntPtr cPtr = BrimetoLicensingPINVOKE.ILicensingProxy_login__SWIG_1(swigCPtr, userTID);
    // Follows the same null and ownership rules as the username and password overload.
    IBrimetoUserProxy ret = (cPtr == IntPtr.Zero) ? null : new IBrimetoUserProxy(cPtr, true);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IBrimetoUserProxy login(string accessToken, string refreshToken, string idToken) {
    IntPtr cPtr = BrimetoLicensingPINVOKE.ILicensingProxy_login__SWIG_2(swigCPtr, accessToken, refreshToken, idToken);
    IBrimetoUserProxy ret = (cPtr == IntPtr.Zero) ? null : new IBrimetoUserProxy(cPtr, true);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void downloadLicense(IBrimetoUserProxy user, string applicationId) {
    // A null user is sent as a zero pointer. The user wrapper keeps its ownership and is not
    // disposed here.
    BrimetoLicensingPINVOKE.ILicensingProxy_downloadLicense(swigCPtr, IBrimetoUserProxy.getCPtr(user), applicationId);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual ILicenseGroupProxy getLicenseGroup(IBrimetoUserProxy user, string applicationId) {
    IntPtr cPtr = BrimetoLicensingPINVOKE.ILicensingProxy_getLicenseGroup__SWIG_0(swigCPtr, IBrimetoUserProxy.getCPtr(user), applicationId);
    // As with login, a zero pointer yields null, and a non-null group is owned by the caller.
    ILicenseGroupProxy ret = (cPtr == IntPtr.Zero) ? null : new ILicenseGroupProxy(cPtr, true);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ILicenseGroupProxy getLicenseGroup(string tid, string applicationId) {
    // Performs the same lookup keyed by a tid string instead of a user wrapper, with the same null
    // and ownership rules.
    IntPtr cPtr = BrimetoLicensingPINVOKE.ILicensingProxy_getLicenseGroup__SWIG_1(swigCPtr, tid, applicationId);
    ILicenseGroupProxy ret = (cPtr == IntPtr.Zero) ? null : new ILicenseGroupProxy(cPtr, true);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual long getLastModified(IBrimetoUserProxy user, string application) {
    // Returns the native long unchanged. No conversion is made here, so the unit is whatever the
    // native side returns.
    long ret = BrimetoLicensingPINVOKE.ILicensingProxy_getLastModified__SWIG_0(swigCPtr, IBrimetoUserProxy.getCPtr(user), application);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual long getLastModified(string tid, string application) {
    long ret = BrimetoLicensingPINVOKE.ILicensingProxy_getLastModified__SWIG_1(swigCPtr, tid, application);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void logout(IBrimetoUserProxy user) {
    // Only the native side is told to log out. The managed user wrapper stays alive and still owns
    // its pointer until it is disposed.
    BrimetoLicensingPINVOKE.ILicensingProxy_logout__SWIG_0(swigCPtr, IBrimetoUserProxy.getCPtr(user));
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void logout(IBrimetoUserProxy user, string applicationId) {
    BrimetoLicensingPINVOKE.ILicensingProxy_logout__SWIG_1(swigCPtr, IBrimetoUserProxy.getCPtr(user), applicationId);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void forceLocalLogout(IBrimetoUserProxy user) {
    BrimetoLicensingPINVOKE.ILicensingProxy_forceLocalLogout(swigCPtr, IBrimetoUserProxy.getCPtr(user));
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void downloadRefresh(IBrimetoUserProxy user) {
    BrimetoLicensingPINVOKE.ILicensingProxy_downloadRefresh(swigCPtr, IBrimetoUserProxy.getCPtr(user));
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setUserTokens(IBrimetoUserProxy user, string accessToken, string refreshToken) {
    BrimetoLicensingPINVOKE.ILicensingProxy_setUserTokens(swigCPtr, IBrimetoUserProxy.getCPtr(user), accessToken, refreshToken);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getJWE(IBrimetoUserProxy user, string applicationId) {
    string ret = BrimetoLicensingPINVOKE.ILicensingProxy_getJWE__SWIG_0(swigCPtr, IBrimetoUserProxy.getCPtr(user), applicationId);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getJWE(string tid, string applicationId) {
    string ret = BrimetoLicensingPINVOKE.ILicensingProxy_getJWE__SWIG_1(swigCPtr, tid, applicationId);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isAppKnown(string packageName) {
    // The native bool is returned as is, but a pending exception is thrown in place of any result,
    // including false.
    bool ret = BrimetoLicensingPINVOKE.ILicensingProxy_isAppKnown(swigCPtr, packageName);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getDeviceHeader() {
    string ret = BrimetoLicensingPINVOKE.ILicensingProxy_getDeviceHeader(swigCPtr);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getDeviceHeaderBase64() {
    string ret = BrimetoLicensingPINVOKE.ILicensingProxy_getDeviceHeaderBase64(swigCPtr);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setInstrumentSerialNumber(string serialNumber) {
    BrimetoLicensingPINVOKE.ILicensingProxy_setInstrumentSerialNumber(swigCPtr, serialNumber);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setSerialNumberBasedSaveLocation(string location) {
    BrimetoLicensingPINVOKE.ILicensingProxy_setSerialNumberBasedSaveLocation(swigCPtr, location);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void downloadSerialNumberBasedLicense(string accessToken, string applicationId) {
    BrimetoLicensingPINVOKE.ILicensingProxy_downloadSerialNumberBasedLicense__SWIG_0(swigCPtr, accessToken, applicationId);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void downloadSerialNumberBasedLicense(string accessToken, string applicationId, bool saveCleanTextCopy) {
    // The overload without saveCleanTextCopy calls a separate native entry point, so its default
    // is decided there rather than in this class.
    BrimetoLicensingPINVOKE.ILicensingProxy_downloadSerialNumberBasedLicense__SWIG_1(swigCPtr, accessToken, applicationId, saveCleanTextCopy);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual ILicenseGroupProxy getSerialNumberBasedLicenseGroup(string applicationId) {
    IntPtr cPtr = BrimetoLicensingPINVOKE.ILicensingProxy_getSerialNumberBasedLicenseGroup(swigCPtr, applicationId);
    // Not tied to any user. A zero pointer gives null; otherwise the caller owns the returned
    // group.
    ILicenseGroupProxy ret = (cPtr == IntPtr.Zero) ? null : new ILicenseGroupProxy(cPtr, true);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string installDeviceLicense(string deviceLicense) {
    // Forwards the license text unchanged and returns the native string once the pending-exception
    // check passes.
    string ret = BrimetoLicensingPINVOKE.ILicensingProxy_installDeviceLicense(swigCPtr, deviceLicense);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
