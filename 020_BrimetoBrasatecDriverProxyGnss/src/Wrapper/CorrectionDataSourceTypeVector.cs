/*
 * Exposes a native vector of correction-data source types to C# as an enumerable, read-only
 * collection. Every Count or indexer access calls into the native library through size or getitem.
 * Each call checks for an exception the native side left pending and rethrows it. Enumeration
 * walks indices upward from -1 and caches each fetched element. The native vector is freed once,
 * by Dispose or the finalizer, and only when this wrapper owns it.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

//
// A wrapper of a vector of CorrectionDataSourceTypeProxy that we can use in C# to bind to the C++ side
//
public class CorrectionDataSourceTypeVector : IEnumerable<CorrectionDataSourceTypeProxy>, IEnumerable {
  /// <summary>
  /// HandleRef around the native vector pointer. It keeps this wrapper reachable during native
  /// calls and is reset to zero by Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native vector. The public constructor sets it.
  /// </summary>
  protected bool swigCMemOwn;

  internal CorrectionDataSourceTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CorrectionDataSourceTypeVector obj) {
    // A null vector is passed to native code as a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CorrectionDataSourceTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock keeps Dispose calls on this object from running concurrently. Clearing the flag and
    // the handle means only the first call deletes the native vector.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_CorrectionDataSourceTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public CorrectionDataSourceTypeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // Each read is a native call; the unsigned size is converted to int.
      return (int)size();
    }
  }

  IEnumerator<CorrectionDataSourceTypeProxy> IEnumerable<CorrectionDataSourceTypeProxy>.GetEnumerator() {
    return new CorrectionDataSourceTypeVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new CorrectionDataSourceTypeVectorEnumerator(this);
  }

  public CorrectionDataSourceTypeVectorEnumerator GetEnumerator() {
    return new CorrectionDataSourceTypeVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class CorrectionDataSourceTypeVectorEnumerator : IEnumerator<CorrectionDataSourceTypeProxy>, System.Collections.IEnumerator
  {
    private CorrectionDataSourceTypeVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public CorrectionDataSourceTypeVectorEnumerator(CorrectionDataSourceTypeVector collection) {
      collectionRef = collection;
      // Starts before the first element, so Current throws until MoveNext has been called.
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public CorrectionDataSourceTypeProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // MoveNext never steps beyond the last index, so this applies only if the vector shrank
        // after the current element was read.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (CorrectionDataSourceTypeProxy)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      // The size is queried again on every call. For an empty vector, 0 < 0 is false, so the first
      // call returns false and the index stays -1.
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
    uint ret = BrimetoBrasatecGnssPINVOKE.CorrectionDataSourceTypeVector_size(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CorrectionDataSourceTypeProxy getitem(int index) {
    // The native result is cast directly to the element type, with no wrapper object or ownership
    // flag involved.
    CorrectionDataSourceTypeProxy ret = (CorrectionDataSourceTypeProxy)BrimetoBrasatecGnssPINVOKE.CorrectionDataSourceTypeVector_getitem(swigCPtr, index);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an empty native vector that this wrapper owns.
  /// </summary>
  public CorrectionDataSourceTypeVector() : this(BrimetoBrasatecGnssPINVOKE.new_CorrectionDataSourceTypeVector(), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
