/*
 * Wraps a native calibration that resets mechanical misalignment, as a subclass of the common
 * ICalibrationContainerProxy. A static getter asks native code to convert a general container into
 * this kind and returns null on a zero pointer. The result can list its steps, run the calibration
 * with a parameter vector, and add or remove listeners for step changes. The object keeps two
 * native pointers: its own, and the upcast pointer given to the base class. Dispose clears its own
 * pointer before handing over to the base cleanup.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IMechanicalMisalignmentCalibrationResetProxy : Brimeto.Brasatec.DriverProxy.Common.Wrapper.ICalibrationContainerProxy {
  /// <summary>
  /// Pointer to the derived native object; the base class holds the upcast pointer, whose value can
  /// differ.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to the base constructor, so base-class calls act on the base part of
  /// the same native object while this class keeps the original pointer.
  /// </summary>
  internal IMechanicalMisalignmentCalibrationResetProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IMechanicalMisalignmentCalibrationResetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IMechanicalMisalignmentCalibrationResetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IMechanicalMisalignmentCalibrationResetProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is the base class's protected field, and clearing it before the delete keeps
        // a later pass through this Dispose from deleting again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IMechanicalMisalignmentCalibrationResetProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The base cleanup runs after this class has zeroed its handle and cleared ownership.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IMechanicalMisalignmentCalibrationResetProxy)
      equal = (((IMechanicalMisalignmentCalibrationResetProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual ICalibrationStepVector getSteps() {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IMechanicalMisalignmentCalibrationResetProxy_getSteps(swigCPtr);
    // The step vector is owned, so the caller disposes it; its items are non-owning step wrappers.
    ICalibrationStepVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new ICalibrationStepVector(cPtr, true);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void runCalibrationBlocking(CalibrationParameterVector parameters) {
    // The call is synchronous and returns only when the native call does; a null parameter vector
    // is sent as a zero pointer.
    BrimetoBrasatecGnssPINVOKE.IMechanicalMisalignmentCalibrationResetProxy_runCalibrationBlocking(swigCPtr, CalibrationParameterVector.getCPtr(parameters));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void addCalibrationStepChangedListener(ICalibrationStepChangedListenerProxy listener) {
    // Only the listener's native pointer is passed, and nothing here holds a managed reference to
    // the listener.
    BrimetoBrasatecGnssPINVOKE.IMechanicalMisalignmentCalibrationResetProxy_addCalibrationStepChangedListener(swigCPtr, ICalibrationStepChangedListenerProxy.getCPtr(listener));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeCalibrationStepChangedListener(ICalibrationStepChangedListenerProxy listener) {
    // Removal is matched by native pointer, so the listener passed must wrap the same native
    // object that was added.
    BrimetoBrasatecGnssPINVOKE.IMechanicalMisalignmentCalibrationResetProxy_removeCalibrationStepChangedListener(swigCPtr, ICalibrationStepChangedListenerProxy.getCPtr(listener));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public static IMechanicalMisalignmentCalibrationResetProxy getMechanicalMisalignmentCalibrationReset(Brimeto.Brasatec.DriverProxy.Common.Wrapper.ICalibrationContainerProxy iObj) {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IMechanicalMisalignmentCalibrationResetProxy_getMechanicalMisalignmentCalibrationReset(Brimeto.Brasatec.DriverProxy.Common.Wrapper.ICalibrationContainerProxy.getCPtr(iObj));
    // The result does not own its object (false) because it shares the container's native object;
    // a zero pointer from native code gives null.
    IMechanicalMisalignmentCalibrationResetProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IMechanicalMisalignmentCalibrationResetProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
