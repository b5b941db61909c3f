/*
 * Wraps a native electronic-bubble interface, which reports a motion-sensor state, tilt values and
 * a streaming state, and lets callers register listeners, start or stop tilt streaming and read or
 * limit calibration age. Each call forwards the stored native pointer to a
 * BrimetoBrasatecGnssPINVOKE entry point and then turns any pending native exception into a
 * managed throw. Listener registration passes only native handles, and value results such as tilt
 * values come back as owning wrappers that the caller disposes. Instances come from
 * getBrasatecElectronicBubble, and Dispose deletes the native object only when the wrapper was
 * created as its owner.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;

public class IBrasatecElectronicBubbleProxy : Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy {
  /// <summary>
  /// Holds the pointer to the bubble interface itself, kept apart from the upcast pointer held by
  /// the base class; HandleRef keeps this wrapper alive across each native call.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted to the common interface type, so base-class calls and the
  /// calls here reach the same native object through different pointer types.
  /// </summary>
  internal IBrasatecElectronicBubbleProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IBrasatecElectronicBubbleProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IBrasatecElectronicBubbleProxy obj) {
    // Null maps to a zero handle so the listener methods can forward a null argument unchanged.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBrasatecElectronicBubbleProxy() {
    // Dispose zeroes the handle, so running it again from the finalizer does not delete twice.
    Dispose();
  }

  public override void Dispose() {
    // Clearing swigCMemOwn before the native delete and base.Dispose means ownership is already
    // given up when the base runs its own cleanup. A non-owning wrapper still zeroes its handle,
    // so later calls send a zero pointer.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IBrasatecElectronicBubbleProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IBrasatecElectronicBubbleProxy)
      equal = (((IBrasatecElectronicBubbleProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    // The 64-bit pointer is narrowed to int, keeping only the low 32 bits in an unchecked context.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void addElectronicBubbleStateListener(IElectronicBubbleStateListenerProxy listener) {
    // Only the listener's native handle is passed; this class keeps no managed reference to the
    // listener wrapper.
    BrimetoBrasatecGnssPINVOKE.IBrasatecElectronicBubbleProxy_addElectronicBubbleStateListener(swigCPtr, IElectronicBubbleStateListenerProxy.getCPtr(listener));
    // A pending native exception is thrown here after the call, the same pattern used by each
    // method in this class.
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeElectronicBubbleStateListener(IElectronicBubbleStateListenerProxy listener) {
    // Removal passes the same native handle used at registration.
    BrimetoBrasatecGnssPINVOKE.IBrasatecElectronicBubbleProxy_removeElectronicBubbleStateListener(swigCPtr, IElectronicBubbleStateListenerProxy.getCPtr(listener));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void addTiltValuesListener(ITiltValuesListenerProxy listener) {
    BrimetoBrasatecGnssPINVOKE.IBrasatecElectronicBubbleProxy_addTiltValuesListener(swigCPtr, ITiltValuesListenerProxy.getCPtr(listener));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeTiltValuesListener(ITiltValuesListenerProxy listener) {
    BrimetoBrasatecGnssPINVOKE.IBrasatecElectronicBubbleProxy_removeTiltValuesListener(swigCPtr, ITiltValuesListenerProxy.getCPtr(listener));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void addStreamingStateChangedListener(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy listener) {
    // The streaming-state listener type comes from the common wrapper namespace but is registered
    // through the entry point of this interface.
    BrimetoBrasatecGnssPINVOKE.IBrasatecElectronicBubbleProxy_addStreamingStateChangedListener(swigCPtr, Brimeto.Brasatec.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy.getCPtr(listener));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeStreamingStateChangedListener(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy listener) {
    BrimetoBrasatecGnssPINVOKE.IBrasatecElectronicBubbleProxy_removeStreamingStateChangedListener(swigCPtr, Brimeto.Brasatec.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy.getCPtr(listener));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual Brimeto.Brasatec.DriverProxy.Common.Wrapper.StreamingStateProxy getStreamingState() {
    // The native int result is cast straight to the enum; a value outside the enum's members still
    // converts without error.
    Brimeto.Brasatec.DriverProxy.Common.Wrapper.StreamingStateProxy ret = (Brimeto.Brasatec.DriverProxy.Common.Wrapper.StreamingStateProxy)BrimetoBrasatecGnssPINVOKE.IBrasatecElectronicBubbleProxy_getStreamingState(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual MotionSensorStateProxy getElectronicBubbleState() {
    MotionSensorStateProxy ret = (MotionSensorStateProxy)BrimetoBrasatecGnssPINVOKE.IBrasatecElectronicBubbleProxy_getElectronicBubbleState(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TiltValuesProxy getTiltValues() {
    // The tilt values come back as an owning wrapper, so the caller should dispose it to free the
    // native copy; it is never null.
    TiltValuesProxy ret = new TiltValuesProxy(BrimetoBrasatecGnssPINVOKE.IBrasatecElectronicBubbleProxy_getTiltValues(swigCPtr), true);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void startStreamingTiltValues() {
    // The parameterless overload calls its own native entry point that takes no rate argument.
    BrimetoBrasatecGnssPINVOKE.IBrasatecElectronicBubbleProxy_startStreamingTiltValues__SWIG_0(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void startStreamingTiltValues(PositionRateProxy tiltRate) {
    // The rate enum is passed as its int value to the second native overload.
    BrimetoBrasatecGnssPINVOKE.IBrasatecElectronicBubbleProxy_startStreamingTiltValues__SWIG_1(swigCPtr, (int)tiltRate);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void stopStreamingTiltValues() {
    BrimetoBrasatecGnssPINVOKE.IBrasatecElectronicBubbleProxy_stopStreamingTiltValues(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual CalibrationAgeInformationProxy getCalibrationAgeInformation() {
    // Returned as an owning wrapper that the caller disposes.
    CalibrationAgeInformationProxy ret = new CalibrationAgeInformationProxy(BrimetoBrasatecGnssPINVOKE.IBrasatecElectronicBubbleProxy_getCalibrationAgeInformation(swigCPtr), true);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setCalibrationAgeLimit(int calibrationAgeLimit) {
    // The limit is forwarded unchecked; any range rule is applied only on the native side.
    BrimetoBrasatecGnssPINVOKE.IBrasatecElectronicBubbleProxy_setCalibrationAgeLimit(swigCPtr, calibrationAgeLimit);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public static IBrasatecElectronicBubbleProxy getBrasatecElectronicBubble(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IBrasatecElectronicBubbleProxy_getBrasatecElectronicBubble(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy.getCPtr(iObj));
    // Native conversion from a generic interface proxy; a zero pointer yields null, and the
    // non-owning result never deletes the native object.
    IBrasatecElectronicBubbleProxy ret = (cPtr == IntPtr.Zero) ? null : new IBrasatecElectronicBubbleProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
