/*
 * Exposes a native vector of positioning parameter types as a read-only sequence of
 * PositioningParameterTypeProxy values. Count, the indexer and the nested enumerator all reduce to
 * two native calls, size and getitem, each made with swigCPtr through BrimetoBrasatecGnssPINVOKE
 * and followed by a check that rethrows a pending native exception. Values cross as ints and are
 * cast to the enum, so the vector alone owns native memory; it deletes that memory in Dispose when
 * swigCMemOwn is true.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

public class PositioningParameterTypeVector : IEnumerable<PositioningParameterTypeProxy>, IEnumerable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared before the native delete, so repeated Dispose calls, including the one from the
  /// finalizer, free the vector once.
  /// </summary>
  protected bool swigCMemOwn;

  internal PositioningParameterTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PositioningParameterTypeVector obj) {
    // Returns a zero handle for null so callers can pass a missing vector straight to native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PositioningParameterTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_PositioningParameterTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called even when nothing was deleted, so the finalizer never runs after an explicit
      // Dispose.
      GC.SuppressFinalize(this);
    }
  }

  public PositioningParameterTypeProxy this[int index] {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // Cast from uint and re-read from native code each time; MoveNext and Current both depend on
      // it being current.
      return (int)size();
    }
  }

  IEnumerator<PositioningParameterTypeProxy> IEnumerable<PositioningParameterTypeProxy>.GetEnumerator() {
    return new PositioningParameterTypeVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new PositioningParameterTypeVectorEnumerator(this);
  }

  public PositioningParameterTypeVectorEnumerator GetEnumerator() {
    return new PositioningParameterTypeVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class PositioningParameterTypeVectorEnumerator : IEnumerator<PositioningParameterTypeProxy>, System.IDisposable, IEnumerator {
    private PositioningParameterTypeVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public PositioningParameterTypeVectorEnumerator(PositioningParameterTypeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public PositioningParameterTypeProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // With Count 3, an index of 3 or more is rejected, while index 2 stays valid even after
        // MoveNext has returned false.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (PositioningParameterTypeProxy)currentObject;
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
      // Comparing currentIndex+1 with a fresh Count means an empty vector returns false at once
      // and the index stays -1.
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
    uint ret = BrimetoBrasatecGnssPINVOKE.PositioningParameterTypeVector_size(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PositioningParameterTypeProxy getitem(int index) {
    // The pending-exception check follows the native call, so an index rejected on the native side
    // surfaces here before the cast.
    int ret = BrimetoBrasatecGnssPINVOKE.PositioningParameterTypeVector_getitem(swigCPtr, index);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return (PositioningParameterTypeProxy)ret;
  }

  public PositioningParameterTypeVector() : this(BrimetoBrasatecGnssPINVOKE.new_PositioningParameterTypeVector(), true) {
    // The native vector is already created and owned when this check runs.
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
