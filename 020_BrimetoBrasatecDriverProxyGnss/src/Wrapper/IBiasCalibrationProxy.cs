/*
 * Wraps a native bias-calibration object derived from the common ICalibrationContainerProxy. It
 * lists calibration steps, runs a calibration with a vector of parameters, and reports step
 * changes to registered listeners. Each call goes to native code and then rethrows any error
 * native code left pending. getBiasCalibration reaches this type from a container through a native
 * cast. Listeners are ICalibrationStepChangedListenerProxy objects whose overrides native code
 * calls back.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IBiasCalibrationProxy : Brimeto.Brasatec.DriverProxy.Common.Wrapper.ICalibrationContainerProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, and swigCPtr keeps the derived one for this class's own
  /// calls.
  /// </summary>
  internal IBiasCalibrationProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IBiasCalibrationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IBiasCalibrationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBiasCalibrationProxy() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before base.Dispose, so only the delete here frees the native object.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IBiasCalibrationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IBiasCalibrationProxy)
      equal = (((IBiasCalibrationProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual ICalibrationStepVector getSteps() {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IBiasCalibrationProxy_getSteps(swigCPtr);
    // Owning wrapper, so disposing the returned vector deletes the native step list.
    ICalibrationStepVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new ICalibrationStepVector(cPtr, true);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void runCalibrationBlocking(CalibrationParameterVector parameters) {
    // Returns only when the native call does. An error raised during the run surfaces after it, as
    // the pending exception.
    BrimetoBrasatecGnssPINVOKE.IBiasCalibrationProxy_runCalibrationBlocking(swigCPtr, CalibrationParameterVector.getCPtr(parameters));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void addCalibrationStepChangedListener(ICalibrationStepChangedListenerProxy listener) {
    // Only the listener's native pointer is passed. The listener's director map entry is a weak
    // handle, so nothing here keeps the managed listener reachable.
    BrimetoBrasatecGnssPINVOKE.IBiasCalibrationProxy_addCalibrationStepChangedListener(swigCPtr, ICalibrationStepChangedListenerProxy.getCPtr(listener));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeCalibrationStepChangedListener(ICalibrationStepChangedListenerProxy listener) {
    // The listener is identified by the same native pointer that was passed when it was added.
    BrimetoBrasatecGnssPINVOKE.IBiasCalibrationProxy_removeCalibrationStepChangedListener(swigCPtr, ICalibrationStepChangedListenerProxy.getCPtr(listener));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public static IBiasCalibrationProxy getBiasCalibration(Brimeto.Brasatec.DriverProxy.Common.Wrapper.ICalibrationContainerProxy iObj) {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IBiasCalibrationProxy_getBiasCalibration(Brimeto.Brasatec.DriverProxy.Common.Wrapper.ICalibrationContainerProxy.getCPtr(iObj));
    // Non-owning: the container passed in keeps ownership of the native object.
    IBiasCalibrationProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IBiasCalibrationProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
