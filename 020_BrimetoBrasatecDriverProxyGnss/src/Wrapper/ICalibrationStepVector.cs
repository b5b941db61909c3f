/*
 * Items are handed out as non-owning ICalibrationStepProxy wrappers, so disposing an item never
 * deletes native memory. The vector deletes its own native storage on Dispose only when it was
 * created as owner. The indexer, Count and enumeration all funnel into size and getitem.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Read-only view over a native vector of ICalibrationStepProxy; every read goes through native calls.
/// </summary>
public class ICalibrationStepVector : global::System.IDisposable, global::System.Collections.Generic.IEnumerable<ICalibrationStepProxy> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ICalibrationStepVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICalibrationStepVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICalibrationStepVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ICalibrationStepVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ICalibrationStepProxy this[int index] {
    get { return getitem(index); }
  }

  public int Count {
    // The native size is unsigned, so a value above int.MaxValue becomes negative after this cast.
    get { return (int)size(); }
  }

  global::System.Collections.Generic.IEnumerator<ICalibrationStepProxy> global::System.Collections.Generic.IEnumerable<ICalibrationStepProxy>.GetEnumerator() {
    // Count is read again at every loop test, so each step costs a native size call, and a list
    // changed natively during enumeration changes how many items are yielded.
    for (int i = 0; i < Count; i++)
      yield return getitem(i);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return ((global::System.Collections.Generic.IEnumerable<ICalibrationStepProxy>)this).GetEnumerator();
  }

  public virtual uint size() {
    uint ret = BrimetoBrasatecGnssPINVOKE.ICalibrationStepVector_size(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ICalibrationStepProxy getitem(int index) {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ICalibrationStepVector_getitem(swigCPtr, index);
    // A zero native pointer yields null instead of a wrapper; false marks the wrapper as borrowing
    // the item rather than owning it.
    ICalibrationStepProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ICalibrationStepProxy(cPtr, false);
    // If the native side rejected the index, the pending exception is thrown here, after the
    // wrapper has already been built.
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
