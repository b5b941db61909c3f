/*
 * Gives a native vector of satellite mask parameter types an indexer, a count and foreach support.
 * Count, the indexer and the enumerator are thin layers over size and getitem. Those two methods
 * rethrow, as a managed exception, any exception the native call left pending. The owning flag
 * passed to the constructor decides whether Dispose deletes the native vector.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Read-only view over a native vector of SatelliteMaskParameterTypeProxy; every read goes through native calls.
/// </summary>
public class SatelliteMaskParameterTypeVector : global::System.IDisposable, global::System.Collections.Generic.IEnumerable<SatelliteMaskParameterTypeProxy> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SatelliteMaskParameterTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SatelliteMaskParameterTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SatelliteMaskParameterTypeVector() {
    Dispose();
  }

  /// <summary>
  /// Concurrent Dispose calls take turns under the lock, so only the first one sees the owned flag
  /// still set and performs the delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_SatelliteMaskParameterTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public SatelliteMaskParameterTypeProxy this[int index] {
    get { return getitem(index); }
  }

  /// <summary>
  /// Each read calls native size again and narrows the returned uint to int.
  /// </summary>
  public int Count {
    get { return (int)size(); }
  }

  global::System.Collections.Generic.IEnumerator<SatelliteMaskParameterTypeProxy> global::System.Collections.Generic.IEnumerable<SatelliteMaskParameterTypeProxy>.GetEnumerator() {
    // Count is re-read on every pass and no snapshot is taken, so a vector of 3 costs 4 size calls
    // and 3 getitem calls.
    for (int i = 0; i < Count; i++)
      yield return getitem(i);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return ((global::System.Collections.Generic.IEnumerable<SatelliteMaskParameterTypeProxy>)this).GetEnumerator();
  }

  public virtual uint size() {
    uint ret = BrimetoBrasatecGnssPINVOKE.SatelliteMaskParameterTypeVector_size(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The index reaches native code with no managed range check. The cast to the enum accepts any
  /// number, even one with no named member.
  /// </summary>
  public virtual SatelliteMaskParameterTypeProxy getitem(int index) {
    SatelliteMaskParameterTypeProxy ret = (SatelliteMaskParameterTypeProxy)BrimetoBrasatecGnssPINVOKE.SatelliteMaskParameterTypeVector_getitem(swigCPtr, index);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
