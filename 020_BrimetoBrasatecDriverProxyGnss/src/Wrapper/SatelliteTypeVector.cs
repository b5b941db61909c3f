/*
 * Presents a native vector of satellite system types as a .NET collection with an indexer, Count
 * and enumeration. All three route through size and getitem, which call native code and then
 * rethrow any exception the native side left pending. The owning flag given at construction
 * decides whether Dispose deletes the native vector.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Read-only view over a native vector of SatelliteTypeProxy; every read goes through native calls.
/// </summary>
public class SatelliteTypeVector : global::System.IDisposable, global::System.Collections.Generic.IEnumerable<SatelliteTypeProxy> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SatelliteTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SatelliteTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SatelliteTypeVector() {
    Dispose();
  }

  /// <summary>
  /// After the first call the handle is zero, so repeated calls skip the delete but still suppress
  /// finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_SatelliteTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// There is no managed range check here; the index reaches native getitem exactly as given.
  /// </summary>
  public SatelliteTypeProxy this[int index] {
    get { return getitem(index); }
  }

  public int Count {
    get { return (int)size(); }
  }

  /// <summary>
  /// The enumerator is lazy: nothing is read until MoveNext. Count is queried before each element,
  /// so an empty vector yields nothing after a single size call.
  /// </summary>
  global::System.Collections.Generic.IEnumerator<SatelliteTypeProxy> global::System.Collections.Generic.IEnumerable<SatelliteTypeProxy>.GetEnumerator() {
    for (int i = 0; i < Count; i++)
      yield return getitem(i);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return ((global::System.Collections.Generic.IEnumerable<SatelliteTypeProxy>)this).GetEnumerator();
  }

  public virtual uint size() {
    uint ret = BrimetoBrasatecGnssPINVOKE.SatelliteTypeVector_size(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Casting an int to the enum never fails, so a native value outside 0 to 7 arrives as an unnamed
  /// SatelliteTypeProxy.
  /// </summary>
  public virtual SatelliteTypeProxy getitem(int index) {
    SatelliteTypeProxy ret = (SatelliteTypeProxy)BrimetoBrasatecGnssPINVOKE.SatelliteTypeVector_getitem(swigCPtr, index);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
