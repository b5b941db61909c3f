/*
 * Exposes static native-library queries for the platform, file paths, serial number and version,
 * and creates ILicensingProxy instances through native factory calls. Each static method calls one
 * BrimetoLicensingPINVOKE function, then checks SWIGPendingException and rethrows any exception
 * the native side queued before returning the value. The instance part only holds a native pointer
 * and an ownership flag. It has no finalizer, and Dispose refuses to release a pointer it owns.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.LicensingProxy.Wrapper {

public class LicensingFactoryProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose treats the native object as owned. The HandleRef keeps this
  /// wrapper reachable while its pointer is inside a native call.
  /// </summary>
  public LicensingFactoryProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(LicensingFactoryProxy obj) {
    // A null wrapper maps to a zero handle, so callers can pass null straight to a native
    // function.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public virtual void Dispose() {
    lock(this) {
      // An owned pointer cannot be released from here. The flag is cleared before throwing, so a
      // second Dispose skips the throw and only zeroes the handle.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public enum PlatformProxy {
    PF_Unknown,
    PF_Windows,
    PF_UWP,
    PF_Android,
    PF_iOS,
    PF_Linux
  }

  public static PlatformProxy getPlatformID() {
    int ret = BrimetoLicensingPINVOKE.LicensingFactoryProxy_getPlatformID();
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    // The native int is cast without a range check, so a value outside 0 to 5 yields an unnamed
    // PlatformProxy value rather than an error.
    return (PlatformProxy)ret;
  }

  public static string getV1LicenseDllFilePath() {
    string ret = BrimetoLicensingPINVOKE.LicensingFactoryProxy_getV1LicenseDllFilePath();
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string getV1LicenseFilePath() {
    string ret = BrimetoLicensingPINVOKE.LicensingFactoryProxy_getV1LicenseFilePath();
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string getV1SerialNumber() {
    string ret = BrimetoLicensingPINVOKE.LicensingFactoryProxy_getV1SerialNumber();
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ILicensingProxy createV2Licensing() {
    IntPtr cPtr = BrimetoLicensingPINVOKE.LicensingFactoryProxy_createV2Licensing__SWIG_0();
    // A zero pointer becomes null. Otherwise the ILicensingProxy is constructed with ownership set
    // to true, and this happens before the pending-exception check.
    ILicensingProxy ret = (cPtr == IntPtr.Zero) ? null : new ILicensingProxy(cPtr, true);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ILicensingProxy createV2Licensing(string storageLocation, string serialNumber) {
    IntPtr cPtr = BrimetoLicensingPINVOKE.LicensingFactoryProxy_createV2Licensing__SWIG_1(storageLocation, serialNumber);
    ILicensingProxy ret = (cPtr == IntPtr.Zero) ? null : new ILicensingProxy(cPtr, true);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string getVersion() {
    string ret = BrimetoLicensingPINVOKE.LicensingFactoryProxy_getVersion();
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
