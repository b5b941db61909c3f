/*
 * Exposes a native list of receiver file records as a read-only enumerable of
 * ReceiverFileInfoProxy. Unlike the enum vectors, each element read builds a new wrapper around a
 * native pointer, created without ownership, so disposing an element never deletes it. Only this
 * vector's own flag decides whether the vector itself is deleted.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Read-only view over a native vector of ReceiverFileInfoProxy; every read goes through native calls.
/// </summary>
public class ReceiverFileInfoVector : global::System.IDisposable, global::System.Collections.Generic.IEnumerable<ReceiverFileInfoProxy> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ReceiverFileInfoVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ReceiverFileInfoVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ReceiverFileInfoVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ReceiverFileInfoVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ReceiverFileInfoProxy this[int index] {
    get { return getitem(index); }
  }

  public int Count {
    get { return (int)size(); }
  }

  global::System.Collections.Generic.IEnumerator<ReceiverFileInfoProxy> global::System.Collections.Generic.IEnumerable<ReceiverFileInfoProxy>.GetEnumerator() {
    // Each step makes one native size call and one element call, and allocates a new wrapper for
    // the element.
    for (int i = 0; i < Count; i++)
      yield return getitem(i);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return ((global::System.Collections.Generic.IEnumerable<ReceiverFileInfoProxy>)this).GetEnumerator();
  }

  public virtual uint size() {
    uint ret = BrimetoBrasatecGnssPINVOKE.ReceiverFileInfoVector_size(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ReceiverFileInfoProxy getitem(int index) {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ReceiverFileInfoVector_getitem(swigCPtr, index);
    // A zero pointer from the native side becomes null, so callers of the indexer and the
    // enumerator must allow for null elements.
    ReceiverFileInfoProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ReceiverFileInfoProxy(cPtr, false);
    // The wrapper is created before this check. Because it owns nothing, dropping it when the
    // check throws frees no native memory.
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
