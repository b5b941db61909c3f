/*
 * Wraps a native vector of MotionStateProxy values as a read-only IEnumerable. The indexer, Count
 * and enumeration all go through size and getitem, each one native call plus a pending-exception
 * check. Elements are enum values cast from native integers, so only the vector has a native
 * lifetime.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Read-only view over a native vector of MotionStateProxy; every read goes through native calls.
/// </summary>
public class MotionStateVector : global::System.IDisposable, global::System.Collections.Generic.IEnumerable<MotionStateProxy> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal MotionStateVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, that is, a native null pointer.
  /// </summary>
  internal static HandleRef getCPtr(MotionStateVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MotionStateVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes, and clearing the flag first prevents a double delete.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_MotionStateVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public MotionStateProxy this[int index] {
    get { return getitem(index); }
  }

  public int Count {
    get { return (int)size(); }
  }

  global::System.Collections.Generic.IEnumerator<MotionStateProxy> global::System.Collections.Generic.IEnumerable<MotionStateProxy>.GetEnumerator() {
    // Count runs a native size call on every pass, so the loop follows the size as it stands at
    // each step.
    for (int i = 0; i < Count; i++)
      yield return getitem(i);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return ((global::System.Collections.Generic.IEnumerable<MotionStateProxy>)this).GetEnumerator();
  }

  public virtual uint size() {
    uint ret = BrimetoBrasatecGnssPINVOKE.MotionStateVector_size(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual MotionStateProxy getitem(int index) {
    // Native 2 casts to MS_PoleTipStatic; a number outside 0 to 2 still casts, giving an unnamed
    // value.
    MotionStateProxy ret = (MotionStateProxy)BrimetoBrasatecGnssPINVOKE.MotionStateVector_getitem(swigCPtr, index);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
