/*
 * Wraps a native vector of position-rate codes behind a read-only IEnumerable. The count and every
 * element are fetched by a native call each time they are read, and any exception the native layer
 * left pending is rethrown right after that call. The object holds one native pointer and a flag
 * saying whether it must delete that pointer. Dispose, or the finalizer, deletes it at most once
 * and then zeroes the handle.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Read-only view over a native vector of PositionRateProxy; every read goes through native calls.
/// </summary>
public class PositioningRateVector : global::System.IDisposable, global::System.Collections.Generic.IEnumerable<PositionRateProxy> {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native vector; Dispose clears it before deleting,
  /// so the delete cannot run twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal PositioningRateVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PositioningRateVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PositioningRateVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_PositioningRateVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public PositionRateProxy this[int index] {
    get { return getitem(index); }
  }

  public int Count {
    get { return (int)size(); }
  }

  global::System.Collections.Generic.IEnumerator<PositionRateProxy> global::System.Collections.Generic.IEnumerable<PositionRateProxy>.GetEnumerator() {
    // Count is re-read on every pass, so looping over n items costs n+1 native size calls plus n
    // element calls.
    for (int i = 0; i < Count; i++)
      yield return getitem(i);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return ((global::System.Collections.Generic.IEnumerable<PositionRateProxy>)this).GetEnumerator();
  }

  public virtual uint size() {
    uint ret = BrimetoBrasatecGnssPINVOKE.PositioningRateVector_size(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual PositionRateProxy getitem(int index) {
    PositionRateProxy ret = (PositionRateProxy)BrimetoBrasatecGnssPINVOKE.PositioningRateVector_getitem(swigCPtr, index);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
