/*
 * Wraps a native calibration step behind a managed handle and forwards reads of its index,
 * description and completion flag to native calls. After each call it throws any exception the
 * native side left pending. The native object is deleted only when the wrapper was created as its
 * owner, either by an explicit Dispose or later by the finalizer.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ICalibrationStepProxy : global::System.IDisposable {
  /// <summary>
  /// Native address paired with this object, so the wrapper stays reachable while a native call is
  /// using it; it is reset to zero once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; it is cleared before the delete, so
  /// a second Dispose never frees the object twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal ICalibrationStepProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICalibrationStepProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICalibrationStepProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ICalibrationStepProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICalibrationStepProxy)
      equal = (((ICalibrationStepProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    // On 64-bit processes the cast keeps only the low 32 bits, so the address 0x1_0000_0010 hashes
    // to 16.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual int getIndex() {
    int ret = BrimetoBrasatecGnssPINVOKE.ICalibrationStepProxy_getIndex(swigCPtr);
    // Native exceptions are recorded rather than raised across the boundary, so this check after
    // every call is where they surface.
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getDescription() {
    string ret = BrimetoBrasatecGnssPINVOKE.ICalibrationStepProxy_getDescription(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getCompleted() {
    bool ret = BrimetoBrasatecGnssPINVOKE.ICalibrationStepProxy_getCompleted(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
