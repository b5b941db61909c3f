/*
 * Wraps a native vector of MeasurementMethodProxy values as a read-only IEnumerable. Its indexer,
 * Count and enumeration all funnel into size and getitem. Each of those makes one native call and
 * rethrows any pending native exception. Elements are plain enum values, so only the vector itself
 * has a lifetime to manage.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Read-only view over a native vector of MeasurementMethodProxy; every read goes through native calls.
/// </summary>
public class MeasurementMethodVector : global::System.IDisposable, global::System.Collections.Generic.IEnumerable<MeasurementMethodProxy> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal MeasurementMethodVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null gives a zero handle, which native calls see as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(MeasurementMethodVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MeasurementMethodVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the delete, so a second Dispose or the finalizer cannot free
        // it again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_MeasurementMethodVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public MeasurementMethodProxy this[int index] {
    get { return getitem(index); }
  }

  public int Count {
    get { return (int)size(); }
  }

  global::System.Collections.Generic.IEnumerator<MeasurementMethodProxy> global::System.Collections.Generic.IEnumerable<MeasurementMethodProxy>.GetEnumerator() {
    // Count is re-read before each element; two items cost three size calls and two getitem calls.
    for (int i = 0; i < Count; i++)
      yield return getitem(i);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return ((global::System.Collections.Generic.IEnumerable<MeasurementMethodProxy>)this).GetEnumerator();
  }

  public virtual uint size() {
    uint ret = BrimetoBrasatecGnssPINVOKE.MeasurementMethodVector_size(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual MeasurementMethodProxy getitem(int index) {
    // The cast is unchecked: native 10 gives MeasurementMethod_AntennaPhaseCenter, while native 11
    // gives an enum value with no name.
    MeasurementMethodProxy ret = (MeasurementMethodProxy)BrimetoBrasatecGnssPINVOKE.MeasurementMethodVector_getitem(swigCPtr, index);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
