/*
 * Wraps a native vector of radio-sensitivity codes for read-only use from C#. The indexer and the
 * enumerator both go through getitem, and Count goes through size. Each of these makes one native
 * call and then rethrows any pending native exception. Ownership is fixed at construction, and an
 * owning wrapper deletes the native vector once, through Dispose or the finalizer.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Read-only view over a native vector of RadioSensitivityModeProxy; every read goes through native calls.
/// </summary>
public class RadioSensitivityModeVector : global::System.IDisposable, global::System.Collections.Generic.IEnumerable<RadioSensitivityModeProxy> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal RadioSensitivityModeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef ties the native pointer to this wrapper, so the wrapper cannot be collected while
    // a native call that uses the handle is still running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RadioSensitivityModeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RadioSensitivityModeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_RadioSensitivityModeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public RadioSensitivityModeProxy this[int index] {
    get { return getitem(index); }
  }

  public int Count {
    // Each read of Count is a native call; when looping by index, cache it.
    get { return (int)size(); }
  }

  global::System.Collections.Generic.IEnumerator<RadioSensitivityModeProxy> global::System.Collections.Generic.IEnumerable<RadioSensitivityModeProxy>.GetEnumerator() {
    for (int i = 0; i < Count; i++)
      yield return getitem(i);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return ((global::System.Collections.Generic.IEnumerable<RadioSensitivityModeProxy>)this).GetEnumerator();
  }

  public virtual uint size() {
    uint ret = BrimetoBrasatecGnssPINVOKE.RadioSensitivityModeVector_size(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual RadioSensitivityModeProxy getitem(int index) {
    RadioSensitivityModeProxy ret = (RadioSensitivityModeProxy)BrimetoBrasatecGnssPINVOKE.RadioSensitivityModeVector_getitem(swigCPtr, index);
    // A native exception left pending by the getitem call is raised here, after the value has been
    // read but before it is returned.
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
