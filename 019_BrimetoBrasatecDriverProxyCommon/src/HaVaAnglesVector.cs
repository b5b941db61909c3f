/*
 * Presents a native vector of angle objects as a read-only collection that can be indexed, counted
 * and enumerated, with each access a native call on swigCPtr. The vector's own native memory is
 * deleted on Dispose only when it was built as owner. Each element it hands out is a new
 * HaVaAnglesProxy that does not own its object.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Read-only view over a native vector of HaVaAnglesProxy; every read goes through native calls.
/// </summary>
public class HaVaAnglesVector : global::System.IDisposable, global::System.Collections.Generic.IEnumerable<HaVaAnglesProxy> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal HaVaAnglesVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(HaVaAnglesVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HaVaAnglesVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // The flag is cleared before the delete and the handle is zeroed after it, so repeated calls
      // delete nothing more.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_HaVaAnglesVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public HaVaAnglesProxy this[int index] {
    get { return getitem(index); }
  }

  public int Count {
    get { return (int)size(); }
  }

  global::System.Collections.Generic.IEnumerator<HaVaAnglesProxy> global::System.Collections.Generic.IEnumerable<HaVaAnglesProxy>.GetEnumerator() {
    // Count is a native call that is evaluated again on every iteration.
    for (int i = 0; i < Count; i++)
      yield return getitem(i);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return ((global::System.Collections.Generic.IEnumerable<HaVaAnglesProxy>)this).GetEnumerator();
  }

  public virtual uint size() {
    uint ret = BrimetoBrasatecCommonPINVOKE.HaVaAnglesVector_size(swigCPtr);
    // A pending native exception is thrown in place of the element.
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual HaVaAnglesProxy getitem(int index) {
    global::System.IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.HaVaAnglesVector_getitem(swigCPtr, index);
    // A zero element address becomes null. Otherwise the proxy is built with ownership false, so
    // disposing an element deletes no native memory.
    HaVaAnglesProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new HaVaAnglesProxy(cPtr, false);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
