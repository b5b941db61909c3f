/*
 * Presents a native vector of connection parameter types as a read-only enumerable. Every read of
 * Count, the indexer or the enumerator turns into a native size() or getitem() call on the held
 * handle. Disposal deletes the native vector only if the wrapper was created as its owner.
 * Afterwards the handle is zero.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Read-only view over a native vector of ConnectionParameterTypeProxy; every read goes through native calls.
/// </summary>
public class ConnectionParameterTypeVector : global::System.IDisposable, global::System.Collections.Generic.IEnumerable<ConnectionParameterTypeProxy> {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from the constructor. It decides whether Dispose calls the native delete or just forgets
  /// the pointer.
  /// </summary>
  protected bool swigCMemOwn;

  internal ConnectionParameterTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ConnectionParameterTypeVector obj) {
    // Passing null yields a zero handle rather than a null reference exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ConnectionParameterTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership first means a repeated Dispose skips the delete.
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_ConnectionParameterTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // SuppressFinalize runs even when the handle was already zero, so an explicit Dispose keeps
      // the finalizer from calling Dispose again.
      GC.SuppressFinalize(this);
    }
  }

  public ConnectionParameterTypeProxy this[int index] {
    // The index goes straight to the native call; there is no range check on the managed side.
    get { return getitem(index); }
  }

  public int Count {
    get { return (int)size(); }
  }

  global::System.Collections.Generic.IEnumerator<ConnectionParameterTypeProxy> global::System.Collections.Generic.IEnumerable<ConnectionParameterTypeProxy>.GetEnumerator() {
    // The loop bound re-queries the native size on each step, so n elements take n+1 size calls.
    for (int i = 0; i < Count; i++)
      yield return getitem(i);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return ((global::System.Collections.Generic.IEnumerable<ConnectionParameterTypeProxy>)this).GetEnumerator();
  }

  public virtual uint size() {
    uint ret = BrimetoBrasatecCommonPINVOKE.ConnectionParameterTypeVector_size(swigCPtr);
    // After the native call, a pending native error is rethrown as a managed exception and the
    // result is dropped.
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ConnectionParameterTypeProxy getitem(int index) {
    ConnectionParameterTypeProxy ret = (ConnectionParameterTypeProxy)BrimetoBrasatecCommonPINVOKE.ConnectionParameterTypeVector_getitem(swigCPtr, index);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
