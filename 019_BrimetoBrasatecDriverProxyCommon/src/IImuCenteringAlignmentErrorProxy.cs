namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// IImuCenteringAlignmentError represents the results of a IMU centering calibration for an instrument.
/// This accessor can be retrieved by calling the static getImuCenteringAlignmentError(ICalibrationResult) on the result received after calling calibrate() on instrument.getCentering().
/// This accessor can be retrieved by calling the static getImuCenteringAlignmentError(IInstrumentError) on the IInstrumentError accessor gotten from instrument.getInstrumentError()
/// </summary>
public class IImuCenteringAlignmentErrorProxy : ICalibrationResultProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base wrapper gets the pointer upcast to the calibration result type, so this object can be
  /// passed wherever an ICalibrationResultProxy is expected.
  /// </summary>
  public IImuCenteringAlignmentErrorProxy(System.IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecCommonPINVOKE.IImuCenteringAlignmentErrorProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IImuCenteringAlignmentErrorProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IImuCenteringAlignmentErrorProxy() {
    Dispose();
  }

  /// <summary>
  /// Dispose method
  /// </summary>
  public override void Dispose() {
    // Deletes through this type's own native destructor. base.Dispose then sees the flag already
    // cleared and only resets its own handle.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_IImuCenteringAlignmentErrorProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IImuCenteringAlignmentErrorProxy) {
      equal = ((IImuCenteringAlignmentErrorProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    }
    return equal;
  }
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Gets the yaw error (AKA Heading/Azimuth/Compass heading)
  /// </summary>
  /// <returns>
  /// A <see cref="double"/> that represents the yaw error. 
  /// Unit: Angle in Radians
  /// </returns>
  public virtual double getYaw() {
    // Radians: a yaw of 0.01 is about 0.573 degrees (0.01 × 180 / π).
    double ret = BrimetoBrasatecCommonPINVOKE.IImuCenteringAlignmentErrorProxy_getYaw(swigCPtr);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Get the pitch error
  /// </summary>
  /// <returns>
  /// A <see cref="double"/> that represents the pitch error
  /// Unit: Angle in Radians
  /// </returns>
  public virtual double getPitch() {
    double ret = BrimetoBrasatecCommonPINVOKE.IImuCenteringAlignmentErrorProxy_getPitch(swigCPtr);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Get the roll error
  /// </summary>
  /// <returns>
  /// A <see cref="double"/> that represents the roll error.
  /// Unit: Angle in Radians.
  /// </returns>
  public virtual double getRoll() {
    double ret = BrimetoBrasatecCommonPINVOKE.IImuCenteringAlignmentErrorProxy_getRoll(swigCPtr);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gets the IMU Centering Alignment Error from the Instrument Error.
  /// </summary>
  /// <param name="iObj">The Instrument Error is queried for the IMU Centering Alignment Error</param>
  /// <returns>
  /// The IMU Centering Alignment Error, or null if the instrument does not support IMU Centering Alignment Error.
  /// </returns>
  public static IImuCenteringAlignmentErrorProxy getImuCenteringAlignmentError(IInstrumentErrorProxy iObj) {
    // A null argument reaches native code as a null pointer through getCPtr.
    IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.IImuCenteringAlignmentErrorProxy_getImuCenteringAlignmentError__SWIG_0(IInstrumentErrorProxy.getCPtr(iObj));
    // Zero from native means the instrument has no such error. The wrapper is built without
    // ownership, so disposing it never deletes the native object.
    IImuCenteringAlignmentErrorProxy ret = (cPtr == IntPtr.Zero) ? null : new IImuCenteringAlignmentErrorProxy(cPtr, false);
    // This check runs after wrapping. If a native error is pending, it is thrown and the unowned
    // wrapper is dropped with nothing to free.
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gets the IMU Centering Alignment Error from the Calibration Result.
  /// </summary>
  /// <param name="iObj">The Calibration Result is queried for the IMU Centering Alignment Error</param>
  /// <returns>
  /// The IMU Centering Alignment Error, or null if the instrument does not support IMU Centering Alignment Error.
  /// </returns>
  public static IImuCenteringAlignmentErrorProxy getImuCenteringAlignmentError(ICalibrationResultProxy iObj) {
    // Same contract as the instrument error overload, but it reads from a calibration result.
    // Passing a null literal does not compile because both overloads accept it.
    IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.IImuCenteringAlignmentErrorProxy_getImuCenteringAlignmentError__SWIG_1(ICalibrationResultProxy.getCPtr(iObj));
    IImuCenteringAlignmentErrorProxy ret = (cPtr == IntPtr.Zero) ? null : new IImuCenteringAlignmentErrorProxy(cPtr, false);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
