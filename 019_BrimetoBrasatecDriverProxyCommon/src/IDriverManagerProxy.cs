/*
 * Wrapper over a native driver manager that loads driver libraries, releases drivers and sensors,
 * sets and reads a log file path, and performs login. Each method passes the stored native pointer
 * and its arguments to a native call, then rethrows any exception the native side recorded.
 * Drivers it returns are wrapped without ownership, so disposing a returned IDriverProxy only
 * clears its handle, and freeDriver takes the driver back by pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {

public class IDriverManagerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IDriverManagerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Passing null gives a zero handle, which is what null arguments to the native calls become.
  /// </summary>
  public static HandleRef getCPtr(IDriverManagerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDriverManagerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // The ownership flag is cleared before the native delete, so even if the delete throws, no
    // later Dispose deletes again.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_IDriverManagerProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IDriverManagerProxy)
      equal = (((IDriverManagerProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual Brimeto.Brasatec.DriverProxy.Common.Wrapper.IDriverProxy loadDriver(string libraryName, IApplicationLicenseProxy applicationLicense) {
    // The returned pointer is wrapped with ownership false even if it is zero; a null
    // applicationLicense is sent as a zero pointer.
    Brimeto.Brasatec.DriverProxy.Common.Wrapper.IDriverProxy ret = new Brimeto.Brasatec.DriverProxy.Common.Wrapper.IDriverProxy(BrimetoBrasatecCommonPINVOKE.IDriverManagerProxy_loadDriver(swigCPtr, libraryName, IApplicationLicenseProxy.getCPtr(applicationLicense)), false);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void freeDriver(IDriverProxy driver) {
    // The wrapper passed in is not disposed here and still holds its pointer after the call.
    BrimetoBrasatecCommonPINVOKE.IDriverManagerProxy_freeDriver(swigCPtr, IDriverProxy.getCPtr(driver));
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void freeSensor(IDriverProxy driver, ISensorProxy sensor) {
    // Null wrappers for either argument reach native code as zero pointers.
    BrimetoBrasatecCommonPINVOKE.IDriverManagerProxy_freeSensor(swigCPtr, IDriverProxy.getCPtr(driver), ISensorProxy.getCPtr(sensor));
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setDriverLogFilePath(string driverLogFilePath) {
    BrimetoBrasatecCommonPINVOKE.IDriverManagerProxy_setDriverLogFilePath(swigCPtr, driverLogFilePath);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getDriverLogFilePath() {
    string ret = BrimetoBrasatecCommonPINVOKE.IDriverManagerProxy_getDriverLogFilePath(swigCPtr);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getSerialNumber() {
    string ret = BrimetoBrasatecCommonPINVOKE.IDriverManagerProxy_getSerialNumber(swigCPtr);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void login(string applicationId) {
    // The two login overloads call separate native entry points; the second one also passes tid.
    BrimetoBrasatecCommonPINVOKE.IDriverManagerProxy_login__SWIG_0(swigCPtr, applicationId);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void login(string applicationId, string tid) {
    BrimetoBrasatecCommonPINVOKE.IDriverManagerProxy_login__SWIG_1(swigCPtr, applicationId, tid);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
