/*
 * Wrapper over a native driver, the object that IDriverManagerProxy.loadDriver returns. It exposes
 * driver information, the application license, sensor creation and destruction, and a log file
 * path. Each of these is a native call on the stored pointer followed by a rethrow of any recorded
 * native exception. Objects it returns, such as sensors and the information wrapper, are created
 * without ownership, so disposing them never deletes native memory.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {

public class IDriverProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Instances from loadDriver pass false here, so Dispose on them only clears the handle.
  /// </summary>
  public IDriverProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IDriverProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDriverProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // Inside the lock the handle is cleared after the delete, so callers waiting on the lock then
    // see zero and skip the delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_IDriverProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Equality is by native pointer, so wrappers from separate loadDriver calls compare equal when
  /// native code returns the same pointer.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IDriverProxy)
      equal = (((IDriverProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual Brimeto.Brasatec.DriverProxy.Common.Wrapper.IDriverInformationProxy getDriverInformation() {
    // Unlike getApplicationLicense, a zero pointer is still wrapped here rather than turned into
    // null.
    Brimeto.Brasatec.DriverProxy.Common.Wrapper.IDriverInformationProxy ret = new Brimeto.Brasatec.DriverProxy.Common.Wrapper.IDriverInformationProxy(BrimetoBrasatecCommonPINVOKE.IDriverProxy_getDriverInformation(swigCPtr), false);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IApplicationLicenseProxy getApplicationLicense() {
    IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.IDriverProxy_getApplicationLicense(swigCPtr);
    // A zero pointer becomes null, so callers must handle a missing license; the pending-exception
    // check still runs after the null is produced.
    IApplicationLicenseProxy ret = (cPtr == IntPtr.Zero) ? null : new IApplicationLicenseProxy(cPtr, false);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setApplicationLicense(IApplicationLicenseProxy arg0) {
    // Passing null sends a zero pointer through getCPtr.
    BrimetoBrasatecCommonPINVOKE.IDriverProxy_setApplicationLicense(swigCPtr, IApplicationLicenseProxy.getCPtr(arg0));
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual Brimeto.Brasatec.DriverProxy.Common.Wrapper.ISensorProxy createSensor() {
    // The sensor wrapper does not own its native object; destroySensor or
    // IDriverManagerProxy.freeSensor take it back by pointer.
    Brimeto.Brasatec.DriverProxy.Common.Wrapper.ISensorProxy ret = new Brimeto.Brasatec.DriverProxy.Common.Wrapper.ISensorProxy(BrimetoBrasatecCommonPINVOKE.IDriverProxy_createSensor(swigCPtr), false);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void destroySensor(ISensorProxy sensor) {
    BrimetoBrasatecCommonPINVOKE.IDriverProxy_destroySensor(swigCPtr, ISensorProxy.getCPtr(sensor));
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getLogFilePath() {
    string ret = BrimetoBrasatecCommonPINVOKE.IDriverProxy_getLogFilePath(swigCPtr);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setLogFilePath(string path) {
    BrimetoBrasatecCommonPINVOKE.IDriverProxy_setLogFilePath(swigCPtr, path);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
