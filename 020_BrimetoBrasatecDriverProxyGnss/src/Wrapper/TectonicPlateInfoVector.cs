namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Read-only view over a native vector of TectonicPlateInfoProxy; every read goes through native calls.
/// </summary>
public class TectonicPlateInfoVector : global::System.IDisposable, global::System.Collections.Generic.IEnumerable<TectonicPlateInfoProxy> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TectonicPlateInfoVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TectonicPlateInfoVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TectonicPlateInfoVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_TectonicPlateInfoVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public TectonicPlateInfoProxy this[int index] {
    get { return getitem(index); }
  }

  public int Count {
    get { return (int)size(); }
  }

  global::System.Collections.Generic.IEnumerator<TectonicPlateInfoProxy> global::System.Collections.Generic.IEnumerable<TectonicPlateInfoProxy>.GetEnumerator() {
    for (int i = 0; i < Count; i++)
      yield return getitem(i);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return ((global::System.Collections.Generic.IEnumerable<TectonicPlateInfoProxy>)this).GetEnumerator();
  }

  public virtual uint size() {
    uint ret = BrimetoBrasatecGnssPINVOKE.TectonicPlateInfoVector_size(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TectonicPlateInfoProxy getitem(int index) {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.TectonicPlateInfoVector_getitem(swigCPtr, index);
    TectonicPlateInfoProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new TectonicPlateInfoProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
