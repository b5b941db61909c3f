/*
 * Wraps one native calibration container, such as those returned by
 * IBrasatecCalibrationProxy.getCalibration, and reports which calibration type it holds. Dispose
 * deletes the native container when this proxy owns it, and equality and hashing use its address.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ICalibrationContainerProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ICalibrationContainerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICalibrationContainerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICalibrationContainerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // getCalibration creates these proxies as owners, so disposing one deletes its container.
        // The handle is zeroed either way, so repeated calls do nothing.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_ICalibrationContainerProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICalibrationContainerProxy)
      equal = (((ICalibrationContainerProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual CalibrationTypeProxy getType() {
    // The native int is cast straight to the enum. C# accepts a value with no named member, so an
    // unrecognised type comes back as a bare number.
    CalibrationTypeProxy ret = (CalibrationTypeProxy)BrimetoBrasatecCommonPINVOKE.ICalibrationContainerProxy_getType(swigCPtr);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
