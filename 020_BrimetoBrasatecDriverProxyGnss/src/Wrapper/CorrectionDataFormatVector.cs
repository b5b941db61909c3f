/*
 * Exposes a native vector of correction-data formats to C# as a read-only collection that supports
 * foreach. Count and the indexer each make a fresh native call through size and getitem. After
 * every call, any exception the native side left pending is rethrown. The enumerator walks indices
 * from -1 upward and caches the element fetched at each step. The wrapper frees the native vector
 * on Dispose or finalization only when it owns it.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

//
// A wrapper of a vector of CorrectionDataFormatProxy that we can use in C# to bind to the C++ side
//
public class CorrectionDataFormatVector : IEnumerable<CorrectionDataFormatProxy>, IEnumerable {
  /// <summary>
  /// Native pointer held through HandleRef, so this wrapper stays reachable while a native call
  /// uses it. Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set when this wrapper created the native vector and is responsible for deleting it.
  /// </summary>
  protected bool swigCMemOwn;

  internal CorrectionDataFormatVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CorrectionDataFormatVector obj) {
    // Null becomes a zero handle for native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CorrectionDataFormatVector() {
    Dispose();
  }

  public virtual void Dispose() {
    // Clearing the ownership flag before the delete and zeroing the handle afterwards means a
    // second Dispose, or the finalizer, performs no further delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_CorrectionDataFormatVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public CorrectionDataFormatProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // The unsigned native size is converted to int on every read.
      return (int)size();
    }
  }

  IEnumerator<CorrectionDataFormatProxy> IEnumerable<CorrectionDataFormatProxy>.GetEnumerator() {
    return new CorrectionDataFormatVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new CorrectionDataFormatVectorEnumerator(this);
  }

  public CorrectionDataFormatVectorEnumerator GetEnumerator() {
    return new CorrectionDataFormatVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class CorrectionDataFormatVectorEnumerator : IEnumerator<CorrectionDataFormatProxy>, System.Collections.IEnumerator
  {
    private CorrectionDataFormatVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public CorrectionDataFormatVectorEnumerator(CorrectionDataFormatVector collection) {
      collectionRef = collection;
      // -1 marks the position before the first element.
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public CorrectionDataFormatProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // MoveNext stops at the last valid index, so this is reached only if the vector became
        // shorter after the element was read.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (CorrectionDataFormatProxy)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      // The size is re-read each step. With three items the index moves -1, 0, 1, 2, and the
      // fourth call returns false and leaves the index at 2.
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
    uint ret = BrimetoBrasatecGnssPINVOKE.CorrectionDataFormatVector_size(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CorrectionDataFormatProxy getitem(int index) {
    // The value from the native call is cast straight to the element type. No pointer wrapper is
    // created and no ownership is involved.
    CorrectionDataFormatProxy ret = (CorrectionDataFormatProxy)BrimetoBrasatecGnssPINVOKE.CorrectionDataFormatVector_getitem(swigCPtr, index);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an empty native vector owned by this wrapper.
  /// </summary>
  public CorrectionDataFormatVector() : this(BrimetoBrasatecGnssPINVOKE.new_CorrectionDataFormatVector(), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
