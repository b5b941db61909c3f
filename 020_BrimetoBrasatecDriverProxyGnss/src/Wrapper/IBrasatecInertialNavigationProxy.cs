/*
 * Wraps a native inertial-navigation interface through which managed code lists and selects
 * navigation modes, reads calibration age and sets its limit, reads IMU state and data, and starts
 * or stops IMU data streaming. Changes reach callers through three listener kinds: IMU state, IMU
 * data and streaming state. Each method sends the stored native pointer through a
 * BrimetoBrasatecGnssPINVOKE entry point and afterwards throws any exception the native call left
 * pending. Enum arguments travel as ints and enum results are cast back from ints. Instances come
 * from getBrasatecInertialNavigation, and Dispose frees the native object only if this wrapper was
 * created as its owner.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;

public class IBrasatecInertialNavigationProxy : Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy {
  /// <summary>
  /// Pointer to the inertial-navigation interface itself; the base keeps the pointer converted to
  /// the common interface. HandleRef keeps this wrapper reachable while a native call is in
  /// progress.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Passing the upcast pointer to the base lets inherited calls and the calls here reach one
  /// native object, with cMemoryOwn deciding whether Dispose deletes it.
  /// </summary>
  internal IBrasatecInertialNavigationProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IBrasatecInertialNavigationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IBrasatecInertialNavigationProxy obj) {
    // A null wrapper gives a zero handle, which lets the listener methods pass null to the native
    // side unchanged.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBrasatecInertialNavigationProxy() {
    // Dispose clears the handle on its first run, so a finalizer run afterwards skips the native
    // delete.
    Dispose();
  }

  public override void Dispose() {
    // The lock stops an explicit Dispose and the finalizer from racing on the handle. The
    // ownership flag is cleared before the native delete so the object is deleted at most once
    // through this wrapper, and before base.Dispose so the base sees ownership already given up.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IBrasatecInertialNavigationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IBrasatecInertialNavigationProxy)
      equal = (((IBrasatecInertialNavigationProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    // Narrows the pointer to int; only the low 32 bits survive in an unchecked context, so
    // different pointers can share a hash.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual InertialNavigationModeVector listSupportedInertialNavigationModes() {
    // The mode vector is returned with ownership; disposing it frees the native storage, and the
    // result is never null.
    InertialNavigationModeVector ret = new InertialNavigationModeVector(BrimetoBrasatecGnssPINVOKE.IBrasatecInertialNavigationProxy_listSupportedInertialNavigationModes(swigCPtr), true);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isSupported(InertialNavigationModeProxy mode) {
    // Passes the mode's int value; whether an unsupported mode is also rejected by
    // setInertialNavigationMode is decided on the native side.
    bool ret = BrimetoBrasatecGnssPINVOKE.IBrasatecInertialNavigationProxy_isSupported(swigCPtr, (int)mode);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setInertialNavigationMode(InertialNavigationModeProxy mode) {
    // If the native side rejects the mode and leaves an exception pending, it is thrown on the
    // next line; otherwise the call returns silently.
    BrimetoBrasatecGnssPINVOKE.IBrasatecInertialNavigationProxy_setInertialNavigationMode(swigCPtr, (int)mode);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual InertialNavigationModeProxy getInertialNavigationMode() {
    // The int result is cast to the enum without a range check, so an unknown native value arrives
    // as an unnamed enum value rather than an error.
    InertialNavigationModeProxy ret = (InertialNavigationModeProxy)BrimetoBrasatecGnssPINVOKE.IBrasatecInertialNavigationProxy_getInertialNavigationMode(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CalibrationAgeInformationProxy getCalibrationAgeInformation() {
    // Owning wrapper around a native calibration-age value; the caller disposes it.
    CalibrationAgeInformationProxy ret = new CalibrationAgeInformationProxy(BrimetoBrasatecGnssPINVOKE.IBrasatecInertialNavigationProxy_getCalibrationAgeInformation(swigCPtr), true);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setCalibrationAgeLimit(int calibrationAgeLimit) {
    // The limit goes to the native side as is; no range is checked here.
    BrimetoBrasatecGnssPINVOKE.IBrasatecInertialNavigationProxy_setCalibrationAgeLimit(swigCPtr, calibrationAgeLimit);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void addImuStateListener(IInertialNavigationImuStateListenerProxy listener) {
    // Only the listener's native handle is forwarded; this class holds no managed reference to the
    // listener wrapper.
    BrimetoBrasatecGnssPINVOKE.IBrasatecInertialNavigationProxy_addImuStateListener(swigCPtr, IInertialNavigationImuStateListenerProxy.getCPtr(listener));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeImuStateListener(IInertialNavigationImuStateListenerProxy listener) {
    // Removal uses the same native handle as registration, so the listener wrapper passed here
    // must wrap the same native listener.
    BrimetoBrasatecGnssPINVOKE.IBrasatecInertialNavigationProxy_removeImuStateListener(swigCPtr, IInertialNavigationImuStateListenerProxy.getCPtr(listener));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void addImuDataListener(IInertialNavigationImuDataListenerProxy listener) {
    // IMU data listeners are registered apart from IMU state listeners through their own native
    // entry point.
    BrimetoBrasatecGnssPINVOKE.IBrasatecInertialNavigationProxy_addImuDataListener(swigCPtr, IInertialNavigationImuDataListenerProxy.getCPtr(listener));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeImuDataListener(IInertialNavigationImuDataListenerProxy listener) {
    BrimetoBrasatecGnssPINVOKE.IBrasatecInertialNavigationProxy_removeImuDataListener(swigCPtr, IInertialNavigationImuDataListenerProxy.getCPtr(listener));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void addStreamingStateChangedListener(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy listener) {
    // The streaming-state listener type belongs to the common wrapper namespace but is registered
    // through this interface's own entry point.
    BrimetoBrasatecGnssPINVOKE.IBrasatecInertialNavigationProxy_addStreamingStateChangedListener(swigCPtr, Brimeto.Brasatec.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy.getCPtr(listener));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeStreamingStateChangedListener(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy listener) {
    BrimetoBrasatecGnssPINVOKE.IBrasatecInertialNavigationProxy_removeStreamingStateChangedListener(swigCPtr, Brimeto.Brasatec.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy.getCPtr(listener));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual Brimeto.Brasatec.DriverProxy.Common.Wrapper.StreamingStateProxy getStreamingState() {
    // The native int is cast to the common streaming-state enum with no range check.
    Brimeto.Brasatec.DriverProxy.Common.Wrapper.StreamingStateProxy ret = (Brimeto.Brasatec.DriverProxy.Common.Wrapper.StreamingStateProxy)BrimetoBrasatecGnssPINVOKE.IBrasatecInertialNavigationProxy_getStreamingState(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual MotionSensorStateProxy getImuState() {
    // The IMU state uses the same motion-sensor state enum as the electronic-bubble interface.
    MotionSensorStateProxy ret = (MotionSensorStateProxy)BrimetoBrasatecGnssPINVOKE.IBrasatecInertialNavigationProxy_getImuState(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual InertialNavigationImuDataProxy getImuData() {
    // The IMU data returns as an owning wrapper that is never null; the caller disposes it to free
    // the native copy.
    InertialNavigationImuDataProxy ret = new InertialNavigationImuDataProxy(BrimetoBrasatecGnssPINVOKE.IBrasatecInertialNavigationProxy_getImuData(swigCPtr), true);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void startStreamingImuData() {
    // Starting and stopping streaming each take only the interface pointer; there is no rate
    // overload as the electronic-bubble interface has for tilt values.
    BrimetoBrasatecGnssPINVOKE.IBrasatecInertialNavigationProxy_startStreamingImuData(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void stopStreamingImuData() {
    BrimetoBrasatecGnssPINVOKE.IBrasatecInertialNavigationProxy_stopStreamingImuData(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public static IBrasatecInertialNavigationProxy getBrasatecInertialNavigation(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IBrasatecInertialNavigationProxy_getBrasatecInertialNavigation(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy.getCPtr(iObj));
    // Asks the native side to convert a generic interface proxy to this type. A zero pointer
    // yields null, and the result does not own the native object.
    IBrasatecInertialNavigationProxy ret = (cPtr == IntPtr.Zero) ? null : new IBrasatecInertialNavigationProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
