/*
 * Gives read-only, index-based and enumerable access to a native vector of radio-protocol codes.
 * Nothing is cached: size and each element come from fresh native calls, and each call is followed
 * by a pending-exception check that rethrows. Dispose releases the native vector only when this
 * wrapper owns it, then zeroes the handle so later calls do nothing.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Read-only view over a native vector of RadioProtocolTypeProxy; every read goes through native calls.
/// </summary>
public class RadioProtocolTypeVector : global::System.IDisposable, global::System.Collections.Generic.IEnumerable<RadioProtocolTypeProxy> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal RadioProtocolTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RadioProtocolTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reuses Dispose, so an owning wrapper that was never disposed still frees its
  /// native vector when it is collected.
  /// </summary>
  ~RadioProtocolTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_RadioProtocolTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public RadioProtocolTypeProxy this[int index] {
    get { return getitem(index); }
  }

  public int Count {
    // size returns a uint, and the cast to int leaves any value up to int.MaxValue unchanged.
    get { return (int)size(); }
  }

  global::System.Collections.Generic.IEnumerator<RadioProtocolTypeProxy> global::System.Collections.Generic.IEnumerable<RadioProtocolTypeProxy>.GetEnumerator() {
    for (int i = 0; i < Count; i++)
      yield return getitem(i);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return ((global::System.Collections.Generic.IEnumerable<RadioProtocolTypeProxy>)this).GetEnumerator();
  }

  public virtual uint size() {
    uint ret = BrimetoBrasatecGnssPINVOKE.RadioProtocolTypeVector_size(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual RadioProtocolTypeProxy getitem(int index) {
    // The integer from the native side is cast straight to the enum. A value outside 0 to 7 is not
    // rejected and comes through as an unnamed member.
    RadioProtocolTypeProxy ret = (RadioProtocolTypeProxy)BrimetoBrasatecGnssPINVOKE.RadioProtocolTypeVector_getitem(swigCPtr, index);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
