/*
 * Presents a native collection of satellite-mask parameters as an indexable, enumerable sequence.
 * The indexer and the enumerator both use getitem, and Count uses size. Element wrappers are
 * borrowed views without ownership. The collection itself is deleted on Dispose only when this
 * wrapper owns it.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Read-only view over a native vector of ISatelliteMaskParameterProxy; every read goes through native calls.
/// </summary>
public class ISatelliteMaskParameterVector : global::System.IDisposable, global::System.Collections.Generic.IEnumerable<ISatelliteMaskParameterProxy> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ISatelliteMaskParameterVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISatelliteMaskParameterVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISatelliteMaskParameterVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ISatelliteMaskParameterVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ISatelliteMaskParameterProxy this[int index] {
    get { return getitem(index); }
  }

  public int Count {
    // size() returns uint. The cast leaves any count up to int.MaxValue unchanged, so three
    // elements give a Count of 3.
    get { return (int)size(); }
  }

  global::System.Collections.Generic.IEnumerator<ISatelliteMaskParameterProxy> global::System.Collections.Generic.IEnumerable<ISatelliteMaskParameterProxy>.GetEnumerator() {
    // The loop test re-reads Count natively on every step, and each element is fetched with
    // getitem. An enumeration therefore costs two native calls per item and follows changes in the
    // native size while it runs.
    for (int i = 0; i < Count; i++)
      yield return getitem(i);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return ((global::System.Collections.Generic.IEnumerable<ISatelliteMaskParameterProxy>)this).GetEnumerator();
  }

  public virtual uint size() {
    uint ret = BrimetoBrasatecGnssPINVOKE.ISatelliteMaskParameterVector_size(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ISatelliteMaskParameterProxy getitem(int index) {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ISatelliteMaskParameterVector_getitem(swigCPtr, index);
    // A zero native pointer becomes null. Any other pointer gets a wrapper with ownership false,
    // so disposing the element leaves the native object to the vector.
    ISatelliteMaskParameterProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ISatelliteMaskParameterProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
