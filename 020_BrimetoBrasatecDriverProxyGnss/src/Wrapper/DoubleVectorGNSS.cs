/*
 * Exposes a native list of doubles as a .NET enumerable with an indexer and Count, each read being
 * one native call followed by a pending-error check. Instances come only from the internal
 * constructor, which adopts a pointer created elsewhere and may or may not own it. Dispose deletes
 * the native list only when it is owned.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Read-only view over a native vector of double; every read goes through native calls.
/// </summary>
public class DoubleVectorGNSS : global::System.IDisposable, global::System.Collections.Generic.IEnumerable<double> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DoubleVectorGNSS(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DoubleVectorGNSS obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DoubleVectorGNSS() {
    Dispose();
  }

  /// <summary>
  /// Repeat calls only reach SuppressFinalize, because the handle is already zero; a non-owning
  /// wrapper just drops its pointer without a native delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_DoubleVectorGNSS(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public double this[int index] {
    get { return getitem(index); }
  }

  public int Count {
    get { return (int)size(); }
  }

  global::System.Collections.Generic.IEnumerator<double> global::System.Collections.Generic.IEnumerable<double>.GetEnumerator() {
    // Count is fetched natively on each pass, so a list resized by native code during enumeration
    // changes where the loop stops.
    for (int i = 0; i < Count; i++)
      yield return getitem(i);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return ((global::System.Collections.Generic.IEnumerable<double>)this).GetEnumerator();
  }

  public virtual uint size() {
    uint ret = BrimetoBrasatecGnssPINVOKE.DoubleVectorGNSS_size(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getitem(int index) {
    double ret = BrimetoBrasatecGnssPINVOKE.DoubleVectorGNSS_getitem(swigCPtr, index);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
