/*
 * Wraps a native collection of satellite objects as a read-only IEnumerable. The indexer, Count
 * and enumeration all go through size and getitem. Each of those makes one native call, then
 * rethrows any exception the native side left pending. The wrapper holds a native pointer plus an
 * ownership flag, and Dispose deletes the native vector only when that flag is set. The element
 * wrappers it hands out never own their native memory.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Read-only view over a native vector of ISatelliteProxy; every read goes through native calls.
/// </summary>
public class ISatelliteVector : global::System.IDisposable, global::System.Collections.Generic.IEnumerable<ISatelliteProxy> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ISatelliteVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISatelliteVector obj) {
    // A null wrapper maps to a zero handle, so callers can pass null where a native null pointer
    // is meant.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISatelliteVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the native delete, so a second Dispose or the finalizer
        // cannot delete the same native vector twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ISatelliteVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This runs even when nothing native was deleted, so every explicitly disposed wrapper skips
      // its finalizer.
      GC.SuppressFinalize(this);
    }
  }

  public ISatelliteProxy this[int index] {
    get { return getitem(index); }
  }

  public int Count {
    get { return (int)size(); }
  }

  global::System.Collections.Generic.IEnumerator<ISatelliteProxy> global::System.Collections.Generic.IEnumerable<ISatelliteProxy>.GetEnumerator() {
    // Count is re-read on every pass and costs a native size call each time; three items take four
    // size calls and three getitem calls.
    for (int i = 0; i < Count; i++)
      yield return getitem(i);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return ((global::System.Collections.Generic.IEnumerable<ISatelliteProxy>)this).GetEnumerator();
  }

  public virtual uint size() {
    uint ret = BrimetoBrasatecGnssPINVOKE.ISatelliteVector_size(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ISatelliteProxy getitem(int index) {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ISatelliteVector_getitem(swigCPtr, index);
    // Elements are wrapped with ownership false, so disposing one never deletes native memory; a
    // zero pointer yields null.
    ISatelliteProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ISatelliteProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
