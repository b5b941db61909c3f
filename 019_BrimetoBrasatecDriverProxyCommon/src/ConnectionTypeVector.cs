/*
 * Gives read-only, enumerable access to a native vector of connection types without copying it
 * into managed memory. size() and getitem() are the only native reads, and Count, the indexer and
 * enumeration are built on them. Dispose, called directly or from the finalizer, deletes the
 * native vector when owned and then zeroes the handle.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Read-only view over a native vector of ConnectionTypeProxy; every read goes through native calls.
/// </summary>
public class ConnectionTypeVector : global::System.IDisposable, global::System.Collections.Generic.IEnumerable<ConnectionTypeProxy> {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose owns the native vector and deletes it. When false, it only releases the
  /// reference.
  /// </summary>
  protected bool swigCMemOwn;

  internal ConnectionTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ConnectionTypeVector obj) {
    // null becomes a zero handle, so the native side sees a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ConnectionTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before the delete, so a later Dispose cannot free the vector
          // twice.
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_ConnectionTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ConnectionTypeProxy this[int index] {
    get { return getitem(index); }
  }

  public int Count {
    get { return (int)size(); }
  }

  global::System.Collections.Generic.IEnumerator<ConnectionTypeProxy> global::System.Collections.Generic.IEnumerable<ConnectionTypeProxy>.GetEnumerator() {
    // Count is re-evaluated every iteration: two items mean three size() calls and two getitem()
    // calls.
    for (int i = 0; i < Count; i++)
      yield return getitem(i);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return ((global::System.Collections.Generic.IEnumerable<ConnectionTypeProxy>)this).GetEnumerator();
  }

  public virtual uint size() {
    uint ret = BrimetoBrasatecCommonPINVOKE.ConnectionTypeVector_size(swigCPtr);
    // If the native call left an error pending, it is rethrown here and the size is discarded.
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ConnectionTypeProxy getitem(int index) {
    // The native int is cast straight to the enum, with no check against defined members.
    ConnectionTypeProxy ret = (ConnectionTypeProxy)BrimetoBrasatecCommonPINVOKE.ConnectionTypeVector_getitem(swigCPtr, index);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
