/*
 * Presents a native vector of log-info entries as a managed enumerable without copying it into
 * managed memory. Each read passes the handle in swigCPtr to BrimetoBrasatecGnssPINVOKE and then
 * rethrows any exception the native call left pending. Count and the indexer forward to size and
 * getitem, and the nested enumerator walks indices 0 to Count-1 through the indexer. Elements come
 * back as ILogInfoProxy wrappers that do not own their native object, while the vector frees its
 * own native storage in Dispose only when swigCMemOwn is set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

public class LogInfoVector : IEnumerable<ILogInfoProxy>, IEnumerable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native vector; Dispose clears it before deleting,
  /// so a second Dispose from the finalizer cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal LogInfoVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(LogInfoVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LogInfoVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_LogInfoVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ILogInfoProxy this[int index] {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // size returns uint, so the value is cast to int here; Count is queried from the native side
      // on every read and never cached.
      return (int)size();
    }
  }

  IEnumerator<ILogInfoProxy> IEnumerable<ILogInfoProxy>.GetEnumerator() {
    return new LogInfoVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new LogInfoVectorEnumerator(this);
  }

  public LogInfoVectorEnumerator GetEnumerator() {
    return new LogInfoVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class LogInfoVectorEnumerator : IEnumerator<ILogInfoProxy>, System.IDisposable, IEnumerator {
    private LogInfoVector collectionRef;
    /// <summary>
    /// Starts at -1, meaning before the first element; with Count 2, MoveNext takes it from -1 to 0
    /// to 1, and the third call returns false and leaves it at 1.
    /// </summary>
    private int currentIndex;
    private object currentObject;

    public LogInfoVectorEnumerator(LogInfoVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public ILogInfoProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (ILogInfoProxy)currentObject;
      }
    }

    // IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size);
      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
    }

    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

  public uint size() {
    uint ret = BrimetoBrasatecGnssPINVOKE.LogInfoVector_size(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ILogInfoProxy getitem(int index) {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.LogInfoVector_getitem(swigCPtr, index);
    // A zero pointer yields null; otherwise the wrapper is built with cMemoryOwn false, so
    // disposing the element does not free memory the vector still holds.
    ILogInfoProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ILogInfoProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LogInfoVector() : this(BrimetoBrasatecGnssPINVOKE.new_LogInfoVector(), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
