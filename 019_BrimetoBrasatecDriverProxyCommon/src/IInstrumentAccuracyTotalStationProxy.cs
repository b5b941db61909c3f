namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// IInstrumentAccuracyTotalStation represents a type of instrument accuracy for total station instruments. 
/// Upon identifying the instrument as a total station instrument, instrument.getInstrumentAccuracy returns a pointer to the instance of IInstrumentAccuracy;
/// IInstrumentAccuracy::getType returns the InstrumentAccuracyType of Total Station. This type is used to typecast to IInstrumentAccuracyTotalStation 
/// and retrieve the various accuracy metrics for the instrument.
/// </summary>
public class IInstrumentAccuracyTotalStationProxy : IInstrumentAccuracyProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// Usually obtained from getInstrumentAccuracyTotalStation. The base keeps the upcast pointer, so
  /// getType also works on this object.
  /// </summary>
  public IInstrumentAccuracyTotalStationProxy(System.IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecCommonPINVOKE.IInstrumentAccuracyTotalStationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IInstrumentAccuracyTotalStationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IInstrumentAccuracyTotalStationProxy() {
    Dispose();
  }

  /// <summary>
  /// Dispose method
  /// </summary>
  public override void Dispose() {
    // Deletes once through this type's destructor. The base then sees the flag cleared and only
    // zeroes its handle.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_IInstrumentAccuracyTotalStationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IInstrumentAccuracyTotalStationProxy) {
      equal = ((IInstrumentAccuracyTotalStationProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    }
    return equal;
  }
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Gets the instrument's horizontal angle accuracy.
  /// </summary>
  /// <returns>
  /// The horizontal angle accuracy.
  /// Unit: Angle in Radians.
  /// </returns>
  public virtual double getHorizontalAngleAccuracy() {
    // Radians: 0.0000242 rad is about 5 arc seconds (0.0000242 × 180 / π × 3600).
    double ret = BrimetoBrasatecCommonPINVOKE.IInstrumentAccuracyTotalStationProxy_getHorizontalAngleAccuracy(swigCPtr);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gets the instrument's vertical angle accuracy.
  /// </summary>
  /// <returns>
  /// The vertical angle accuracy.
  /// Unit: Angle in Radians.
  /// </returns>
  public virtual double getVerticalAngleAccuracy() {
    double ret = BrimetoBrasatecCommonPINVOKE.IInstrumentAccuracyTotalStationProxy_getVerticalAngleAccuracy(swigCPtr);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gets the instrument's EDM (Electronic Distance Measurement) addition constant.
  /// </summary>
  /// <returns>
  /// The instrument's edm addition constant accuracy.
  /// </returns>
  public virtual double getEDMAccuracyAdditionConstant() {
    double ret = BrimetoBrasatecCommonPINVOKE.IInstrumentAccuracyTotalStationProxy_getEDMAccuracyAdditionConstant(swigCPtr);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gets the instrument's EDM (Electronic Distance Measurement) scale factor.
  /// </summary>
  /// <returns>
  /// The instrument's edm scale factor.
  /// Unit: Parts Per Million.
  /// </returns>
  public virtual double getEDMAccuracyScaleFactor() {
    // Parts per million of the measured distance: 2 ppm over 1000 m is 1000 × 2e-6 = 0.002 m.
    double ret = BrimetoBrasatecCommonPINVOKE.IInstrumentAccuracyTotalStationProxy_getEDMAccuracyScaleFactor(swigCPtr);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gets the instrument's accuracy.
  /// </summary>
  /// <param name="iObj">
  /// iObj is the IInstrumentAccuracyProxy for the instrument, from which the total staion instrument accuracy is queried.
  /// </param>
  /// <returns>
  /// Returns the IInstrumentAccuracyTotalStation if the instrument is a total station, else null.
  /// </returns>
  public static IInstrumentAccuracyTotalStationProxy getInstrumentAccuracyTotalStation(IInstrumentAccuracyProxy iObj) {
    // Zero from native means the instrument is not a total station, and the method returns null.
    IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.IInstrumentAccuracyTotalStationProxy_getInstrumentAccuracyTotalStation(IInstrumentAccuracyProxy.getCPtr(iObj));
    // Wrapped without ownership, so disposing the result leaves the native accuracy object in
    // place.
    IInstrumentAccuracyTotalStationProxy ret = (cPtr == IntPtr.Zero) ? null : new IInstrumentAccuracyTotalStationProxy(cPtr, false);
    // This check runs after wrapping. If a native error is pending, it is thrown instead of
    // returning the wrapper.
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
