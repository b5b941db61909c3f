/*
 * Wraps a native list of calibration parameter values behind a .NET collection. The wrapper holds
 * only a native pointer and an ownership flag, and every count, read and append is a native call
 * followed by a check for an error the native side left pending. The public constructor creates
 * and owns a new native list, while the internal one adopts an existing pointer and owns it or not
 * as told. Dispose, whether called directly or from the finalizer, frees the native list only when
 * owned and then forgets the pointer.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Read-only view over a native vector of Brimeto.Brasatec.DriverProxy.Common.Wrapper.CalibrationParameterTypeProxy; every read goes through native calls.
/// </summary>
public class CalibrationParameterVector : global::System.IDisposable, global::System.Collections.Generic.IEnumerable<Brimeto.Brasatec.DriverProxy.Common.Wrapper.CalibrationParameterTypeProxy> {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native vector; it is cleared before the delete so the delete
  /// runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal CalibrationParameterVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CalibrationParameterVector obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer instead of this
    // line throwing a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CalibrationParameterVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_CalibrationParameterVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public Brimeto.Brasatec.DriverProxy.Common.Wrapper.CalibrationParameterTypeProxy this[int index] {
    get { return getitem(index); }
  }

  public int Count {
    get { return (int)size(); }
  }

  global::System.Collections.Generic.IEnumerator<Brimeto.Brasatec.DriverProxy.Common.Wrapper.CalibrationParameterTypeProxy> global::System.Collections.Generic.IEnumerable<Brimeto.Brasatec.DriverProxy.Common.Wrapper.CalibrationParameterTypeProxy>.GetEnumerator() {
    // Count is re-read through a native call on every pass; for three elements the loop makes four
    // size calls and three getitem calls.
    for (int i = 0; i < Count; i++)
      yield return getitem(i);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return ((global::System.Collections.Generic.IEnumerable<Brimeto.Brasatec.DriverProxy.Common.Wrapper.CalibrationParameterTypeProxy>)this).GetEnumerator();
  }

  public virtual uint size() {
    uint ret = BrimetoBrasatecGnssPINVOKE.CalibrationParameterVector_size(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Brimeto.Brasatec.DriverProxy.Common.Wrapper.CalibrationParameterTypeProxy getitem(int index) {
    Brimeto.Brasatec.DriverProxy.Common.Wrapper.CalibrationParameterTypeProxy ret = (Brimeto.Brasatec.DriverProxy.Common.Wrapper.CalibrationParameterTypeProxy)BrimetoBrasatecGnssPINVOKE.CalibrationParameterVector_getitem(swigCPtr, index);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CalibrationParameterVector() : this(BrimetoBrasatecGnssPINVOKE.new_CalibrationParameterVector(), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Add(Brimeto.Brasatec.DriverProxy.Common.Wrapper.CalibrationParameterTypeProxy x) {
    // The enum value crosses to native code as its underlying int.
    BrimetoBrasatecGnssPINVOKE.CalibrationParameterVector_Add(swigCPtr, (int)x);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
