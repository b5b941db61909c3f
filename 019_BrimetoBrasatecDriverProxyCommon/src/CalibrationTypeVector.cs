/*
 * Exposes a native vector of calibration types as a read-only .NET sequence. The wrapper holds
 * only a handle: size() and getitem() each make one native call, and Count, the indexer and
 * enumeration all go through them. Dispose runs directly or from the finalizer. It frees the
 * native vector only when this wrapper owns it, then zeroes the handle.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Read-only view over a native vector of CalibrationTypeProxy; every read goes through native calls.
/// </summary>
public class CalibrationTypeVector : global::System.IDisposable, global::System.Collections.Generic.IEnumerable<CalibrationTypeProxy> {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native vector. When false, Dispose only drops the handle.
  /// </summary>
  protected bool swigCMemOwn;

  internal CalibrationTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CalibrationTypeVector obj) {
    // A null wrapper maps to a zero handle, so native calls get a null pointer instead of failing
    // here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CalibrationTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a later Dispose or finalizer run cannot
          // delete the same vector twice.
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_CalibrationTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public CalibrationTypeProxy this[int index] {
    get { return getitem(index); }
  }

  public int Count {
    get { return (int)size(); }
  }

  global::System.Collections.Generic.IEnumerator<CalibrationTypeProxy> global::System.Collections.Generic.IEnumerable<CalibrationTypeProxy>.GetEnumerator() {
    // Count is read again before every element, so three items cost four size() calls and three
    // getitem() calls.
    for (int i = 0; i < Count; i++)
      yield return getitem(i);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return ((global::System.Collections.Generic.IEnumerable<CalibrationTypeProxy>)this).GetEnumerator();
  }

  public virtual uint size() {
    uint ret = BrimetoBrasatecCommonPINVOKE.CalibrationTypeVector_size(swigCPtr);
    // A native failure is recorded as pending. It is thrown here and the returned value is
    // discarded.
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CalibrationTypeProxy getitem(int index) {
    CalibrationTypeProxy ret = (CalibrationTypeProxy)BrimetoBrasatecCommonPINVOKE.CalibrationTypeVector_getitem(swigCPtr, index);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
