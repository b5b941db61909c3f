/*
 * Lets .NET code count, index and enumerate a native vector of subscription types. Count and the
 * indexer map onto the native size and getitem calls, and the enumerator is built from those two.
 * Ownership and disposal follow the same pointer pattern as the other wrappers.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Read-only view over a native vector of SubscriptionTypeProxy; every read goes through native calls.
/// </summary>
public class SubscriptionTypeVector : global::System.IDisposable, global::System.Collections.Generic.IEnumerable<SubscriptionTypeProxy> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SubscriptionTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SubscriptionTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SubscriptionTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_SubscriptionTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public SubscriptionTypeProxy this[int index] {
    get { return getitem(index); }
  }

  public int Count {
    // The native size is unsigned; the cast gives the int that the enumeration loop compares
    // against.
    get { return (int)size(); }
  }

  global::System.Collections.Generic.IEnumerator<SubscriptionTypeProxy> global::System.Collections.Generic.IEnumerable<SubscriptionTypeProxy>.GetEnumerator() {
    // Count is read again on each pass, so each element costs two native calls; for a native size
    // of 3 the loop calls getitem with 0, 1 and 2 and stops when i reaches 3.
    for (int i = 0; i < Count; i++)
      yield return getitem(i);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return ((global::System.Collections.Generic.IEnumerable<SubscriptionTypeProxy>)this).GetEnumerator();
  }

  public virtual uint size() {
    uint ret = BrimetoBrasatecCommonPINVOKE.SubscriptionTypeVector_size(swigCPtr);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual SubscriptionTypeProxy getitem(int index) {
    // The native int is cast straight to the enum, so a value outside the defined members still
    // passes through as a number.
    SubscriptionTypeProxy ret = (SubscriptionTypeProxy)BrimetoBrasatecCommonPINVOKE.SubscriptionTypeVector_getitem(swigCPtr, index);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
