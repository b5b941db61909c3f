/*
 * Lets .NET code read a native vector of disconnect modes as a read-only sequence. Each size() or
 * getitem() call is one native call on the held handle, and Count, the indexer and the enumerator
 * use only these. Dispose, from user code or the finalizer, deletes the native vector when owned
 * and zeroes the handle.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Read-only view over a native vector of DisconnectModeProxy; every read goes through native calls.
/// </summary>
public class DisconnectModeVector : global::System.IDisposable, global::System.Collections.Generic.IEnumerable<DisconnectModeProxy> {
  private HandleRef swigCPtr;
  /// <summary>
  /// True means Dispose deletes the native vector. False means it only clears the handle.
  /// </summary>
  protected bool swigCMemOwn;

  internal DisconnectModeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DisconnectModeVector obj) {
    // A null wrapper gives a zero handle to the native call.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DisconnectModeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is reset before deleting, so a second Dispose cannot delete again.
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_DisconnectModeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public DisconnectModeProxy this[int index] {
    get { return getitem(index); }
  }

  public int Count {
    get { return (int)size(); }
  }

  global::System.Collections.Generic.IEnumerator<DisconnectModeProxy> global::System.Collections.Generic.IEnumerable<DisconnectModeProxy>.GetEnumerator() {
    // Count is fetched natively before each element, so n elements need n+1 size calls plus n
    // getitem calls.
    for (int i = 0; i < Count; i++)
      yield return getitem(i);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return ((global::System.Collections.Generic.IEnumerable<DisconnectModeProxy>)this).GetEnumerator();
  }

  public virtual uint size() {
    uint ret = BrimetoBrasatecCommonPINVOKE.DisconnectModeVector_size(swigCPtr);
    // A native error recorded as pending is thrown here, and the size is not returned.
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual DisconnectModeProxy getitem(int index) {
    // The enum declares no members, so the cast accepts any native int and returned values are
    // never named members.
    DisconnectModeProxy ret = (DisconnectModeProxy)BrimetoBrasatecCommonPINVOKE.DisconnectModeVector_getitem(swigCPtr, index);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
