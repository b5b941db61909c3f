/*
 * Wraps a native mechanical-misalignment calibration that derives from ICalibrationContainerProxy.
 * A caller gets one from a container through the static getMechanicalMisalignmentCalibration, then
 * reads its steps, registers step-change listeners and runs it with a parameter vector. Each
 * calibration method forwards to BrimetoBrasatecGnssPINVOKE and rethrows any pending native error.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IMechanicalMisalignmentCalibrationProxy : Brimeto.Brasatec.DriverProxy.Common.Wrapper.ICalibrationContainerProxy {
  private HandleRef swigCPtr;

  internal IMechanicalMisalignmentCalibrationProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IMechanicalMisalignmentCalibrationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IMechanicalMisalignmentCalibrationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IMechanicalMisalignmentCalibrationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IMechanicalMisalignmentCalibrationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
	  bool equal = false;
	  if (obj is IMechanicalMisalignmentCalibrationProxy)
	      equal = (((IMechanicalMisalignmentCalibrationProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
	  return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Returns null when the native lookup gives a zero pointer; a null iObj is passed on as a zero
  /// handle.
  /// </summary>
  public static IMechanicalMisalignmentCalibrationProxy getMechanicalMisalignmentCalibration(Brimeto.Brasatec.DriverProxy.Common.Wrapper.ICalibrationContainerProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IMechanicalMisalignmentCalibrationProxy_getMechanicalMisalignmentCalibration(Brimeto.Brasatec.DriverProxy.Common.Wrapper.ICalibrationContainerProxy.getCPtr(iObj));
    // Created with cMemoryOwn false, so disposing the result never deletes the native calibration.
    IMechanicalMisalignmentCalibrationProxy ret = (cPtr == IntPtr.Zero) ? null : new IMechanicalMisalignmentCalibrationProxy(cPtr, false);
    // If an error is pending, the wrapper just built is dropped; because it does not own the
    // object, it frees nothing.
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ICalibrationStepVector getSteps() {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IMechanicalMisalignmentCalibrationProxy_getSteps(swigCPtr);
    // Created with cMemoryOwn true, so the returned vector owns its native object, and a new
    // wrapper is returned on every call.
    ICalibrationStepVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new ICalibrationStepVector(cPtr, true);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void runCalibrationBlocking(CalibrationParameterVector parameters) {
    // Control returns only when the native call returns, and any failure arrives as the rethrown
    // pending exception.
    BrimetoBrasatecGnssPINVOKE.IMechanicalMisalignmentCalibrationProxy_runCalibrationBlocking(swigCPtr, CalibrationParameterVector.getCPtr(parameters));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void addCalibrationStepChangedListener(ICalibrationStepChangedListenerProxy listener) {
    // Only the listener's native handle is passed; this wrapper keeps no reference to the managed
    // listener, so keeping it alive is left to the caller.
    BrimetoBrasatecGnssPINVOKE.IMechanicalMisalignmentCalibrationProxy_addCalibrationStepChangedListener(swigCPtr, ICalibrationStepChangedListenerProxy.getCPtr(listener));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeCalibrationStepChangedListener(ICalibrationStepChangedListenerProxy listener) {
    BrimetoBrasatecGnssPINVOKE.IMechanicalMisalignmentCalibrationProxy_removeCalibrationStepChangedListener(swigCPtr, ICalibrationStepChangedListenerProxy.getCPtr(listener));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
