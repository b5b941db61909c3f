/*
 * Wraps a native vector of InertialNavigationModeProxy values as a read-only IEnumerable. The
 * indexer, Count and enumeration all go through size and getitem. Each of those is one native call
 * followed by a pending-exception check. Items come back as enum values cast from native integers,
 * so no element wrapper or ownership is involved.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Read-only view over a native vector of InertialNavigationModeProxy; every read goes through native calls.
/// </summary>
public class InertialNavigationModeVector : global::System.IDisposable, global::System.Collections.Generic.IEnumerable<InertialNavigationModeProxy> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal InertialNavigationModeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(InertialNavigationModeVector obj) {
    // Null maps to a zero handle, which native calls receive as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~InertialNavigationModeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the delete, so a repeated Dispose or the finalizer cannot
        // free the vector twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_InertialNavigationModeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public InertialNavigationModeProxy this[int index] {
    get { return getitem(index); }
  }

  public int Count {
    // The native unsigned size is cast to int.
    get { return (int)size(); }
  }

  global::System.Collections.Generic.IEnumerator<InertialNavigationModeProxy> global::System.Collections.Generic.IEnumerable<InertialNavigationModeProxy>.GetEnumerator() {
    // Count is evaluated before every iteration, each time a native size call; four items cost
    // five size calls and four getitem calls.
    for (int i = 0; i < Count; i++)
      yield return getitem(i);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return ((global::System.Collections.Generic.IEnumerable<InertialNavigationModeProxy>)this).GetEnumerator();
  }

  public virtual uint size() {
    uint ret = BrimetoBrasatecGnssPINVOKE.InertialNavigationModeVector_size(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual InertialNavigationModeProxy getitem(int index) {
    // The native integer is cast without checking, so a number with no named member still becomes
    // an enum value.
    InertialNavigationModeProxy ret = (InertialNavigationModeProxy)BrimetoBrasatecGnssPINVOKE.InertialNavigationModeVector_getitem(swigCPtr, index);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
