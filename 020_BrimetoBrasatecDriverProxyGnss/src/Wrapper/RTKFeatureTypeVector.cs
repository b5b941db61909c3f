/*
 * Presents a native vector of RTK feature codes as a read-only enumerable. The indexer, Count and
 * enumeration each call into the native layer, with no local copy, and every call is followed by a
 * pending-exception check that rethrows. Disposal deletes the native vector only if this wrapper
 * was created as its owner.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Read-only view over a native vector of RTKFeatureTypeProxy; every read goes through native calls.
/// </summary>
public class RTKFeatureTypeVector : global::System.IDisposable, global::System.Collections.Generic.IEnumerable<RTKFeatureTypeProxy> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal RTKFeatureTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RTKFeatureTypeVector obj) {
    // A null wrapper maps to a zero handle, so internal callers can pass null to native functions
    // without checking first.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RTKFeatureTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_RTKFeatureTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public RTKFeatureTypeProxy this[int index] {
    // There is no range check here; the index goes straight to getitem and then to the native
    // call.
    get { return getitem(index); }
  }

  public int Count {
    get { return (int)size(); }
  }

  global::System.Collections.Generic.IEnumerator<RTKFeatureTypeProxy> global::System.Collections.Generic.IEnumerable<RTKFeatureTypeProxy>.GetEnumerator() {
    for (int i = 0; i < Count; i++)
      yield return getitem(i);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return ((global::System.Collections.Generic.IEnumerable<RTKFeatureTypeProxy>)this).GetEnumerator();
  }

  public virtual uint size() {
    uint ret = BrimetoBrasatecGnssPINVOKE.RTKFeatureTypeVector_size(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual RTKFeatureTypeProxy getitem(int index) {
    // The native integer is cast to the enum without validation, so a code above 2 would appear as
    // an unnamed value.
    RTKFeatureTypeProxy ret = (RTKFeatureTypeProxy)BrimetoBrasatecGnssPINVOKE.RTKFeatureTypeVector_getitem(swigCPtr, index);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
