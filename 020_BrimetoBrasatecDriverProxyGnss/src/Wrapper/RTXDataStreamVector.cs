/*
 * Exposes a native vector of RTX data-stream codes as a read-only sequence with no local copy.
 * Each read of the length or of an element is its own native call and is followed by a
 * pending-exception check that rethrows. The wrapper holds a native pointer and an ownership flag,
 * and the flag decides whether disposal deletes the native vector.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Read-only view over a native vector of RTXDataStreamProxy; every read goes through native calls.
/// </summary>
public class RTXDataStreamVector : global::System.IDisposable, global::System.Collections.Generic.IEnumerable<RTXDataStreamProxy> {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from the constructor argument; when it is false, Dispose only zeroes the handle and leaves
  /// the native vector alone.
  /// </summary>
  protected bool swigCMemOwn;

  internal RTXDataStreamVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RTXDataStreamVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RTXDataStreamVector() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on the instance keeps an explicit Dispose and a concurrent Dispose call from both
    // reaching the native delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_RTXDataStreamVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public RTXDataStreamProxy this[int index] {
    get { return getitem(index); }
  }

  public int Count {
    get { return (int)size(); }
  }

  global::System.Collections.Generic.IEnumerator<RTXDataStreamProxy> global::System.Collections.Generic.IEnumerable<RTXDataStreamProxy>.GetEnumerator() {
    // The loop condition calls Count, and so the native size function, before each element.
    // Enumeration therefore follows the native length as it stands at each step.
    for (int i = 0; i < Count; i++)
      yield return getitem(i);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return ((global::System.Collections.Generic.IEnumerable<RTXDataStreamProxy>)this).GetEnumerator();
  }

  public virtual uint size() {
    uint ret = BrimetoBrasatecGnssPINVOKE.RTXDataStreamVector_size(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual RTXDataStreamProxy getitem(int index) {
    RTXDataStreamProxy ret = (RTXDataStreamProxy)BrimetoBrasatecGnssPINVOKE.RTXDataStreamVector_getitem(swigCPtr, index);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
