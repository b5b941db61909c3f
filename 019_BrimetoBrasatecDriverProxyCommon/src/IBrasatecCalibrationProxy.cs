/*
 * Gives access to a device's calibration interface: it lists the supported calibration types and
 * fetches a calibration container for one type. The constructor is internal, so code outside this
 * assembly obtains an instance through getBrasatecCalibration, which converts a general
 * IBrasatecInterfaceProxy.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IBrasatecCalibrationProxy : IBrasatecInterfaceProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast address and this class keeps the original one. Both are governed
  /// by the one ownership flag.
  /// </summary>
  internal IBrasatecCalibrationProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecCommonPINVOKE.IBrasatecCalibrationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IBrasatecCalibrationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBrasatecCalibrationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the shared flag before base.Dispose stops the base from deleting the same
        // object again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_IBrasatecCalibrationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IBrasatecCalibrationProxy)
      equal = (((IBrasatecCalibrationProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual CalibrationTypeVector listSupportedCalibrationTypes() {
    global::System.IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.IBrasatecCalibrationProxy_listSupportedCalibrationTypes(swigCPtr);
    // The returned vector owns its native memory, so the caller should dispose it. A zero address
    // yields null.
    CalibrationTypeVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new CalibrationTypeVector(cPtr, true);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ICalibrationContainerProxy getCalibration(CalibrationTypeProxy calibrationType) {
    global::System.IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.IBrasatecCalibrationProxy_getCalibration(swigCPtr, (int)calibrationType);
    // Each call wraps a new owning container, so every result should be disposed. The type enum
    // crosses to native code as its int value.
    ICalibrationContainerProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ICalibrationContainerProxy(cPtr, true);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IBrasatecCalibrationProxy getBrasatecCalibration(IBrasatecInterfaceProxy iObj) {
    global::System.IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.IBrasatecCalibrationProxy_getBrasatecCalibration(IBrasatecInterfaceProxy.getCPtr(iObj));
    // The result does not own the object, so disposing it leaves the native interface alive. A
    // null iObj is passed as a zero handle, and a zero result gives null.
    IBrasatecCalibrationProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IBrasatecCalibrationProxy(cPtr, false);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
