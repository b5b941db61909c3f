/*
 * Wraps a native calibration-age record holding a last-calibration value and an age limit, both
 * read back through native calls. An instance is built either from the two values or by copying
 * another wrapper's native object. In both cases this wrapper owns the native object and deletes
 * it on Dispose or finalization. Equality and hashing follow the native address, not the stored
 * values.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class CalibrationAgeInformationProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CalibrationAgeInformationProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CalibrationAgeInformationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CalibrationAgeInformationProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_CalibrationAgeInformationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
      bool equals = false;
      if (obj is CalibrationAgeInformationProxy) {
          // Two wrappers are equal only when they point at the same native object. A copy made
          // with the copy constructor holds its own pointer, so it compares unequal when the
          // addresses differ, even if the values match.
          equals = (((CalibrationAgeInformationProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
      }
      return equals;
  }

  public override int GetHashCode() {
    // The cast keeps only the low 32 bits of the address. Wrappers that are equal under Equals
    // therefore always get the same hash code.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public CalibrationAgeInformationProxy(long lastCalibration, int calibrationAgeLimit) : this(BrimetoBrasatecGnssPINVOKE.new_CalibrationAgeInformationProxy__SWIG_0(lastCalibration, calibrationAgeLimit), true) {
    // Each native call is followed by this check, so an exception raised on the native side
    // surfaces here as a C# exception.
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passing null sends a zero handle to the native copy call.
  /// </summary>
  public CalibrationAgeInformationProxy(CalibrationAgeInformationProxy src) : this(BrimetoBrasatecGnssPINVOKE.new_CalibrationAgeInformationProxy__SWIG_1(CalibrationAgeInformationProxy.getCPtr(src)), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public long getLastCalibration() {
    long ret = BrimetoBrasatecGnssPINVOKE.CalibrationAgeInformationProxy_getLastCalibration(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getCalibrationAgeLimit() {
    int ret = BrimetoBrasatecGnssPINVOKE.CalibrationAgeInformationProxy_getCalibrationAgeLimit(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
