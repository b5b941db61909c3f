/*
 * Exposes a native vector of RTK features as a read-only managed enumerable. Count and the indexer
 * forward to size and getitem. The enumerator walks indices from -1 upward, reads Count again on
 * each MoveNext, and fetches each item fresh. Item wrappers never own their native features, so
 * disposing them leaves the vector's contents in place. Only the vector created by the public
 * constructor owns its native vector.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IRTKFeatureVector : global::System.Collections.Generic.IEnumerable<IRTKFeatureProxy>
 {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IRTKFeatureVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRTKFeatureVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRTKFeatureVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IRTKFeatureVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public IRTKFeatureProxy this[int index]  {
    get {
      // No managed check is made on the index; it is passed straight to the native getitem.
      return getitem(index);
    }
  }

  public int Count {
    get {
      // This is read from native code on every access; nothing is cached.
      return (int)size();
    }
  }
  global::System.Collections.Generic.IEnumerator<IRTKFeatureProxy> global::System.Collections.Generic.IEnumerable<IRTKFeatureProxy>.GetEnumerator() {
    return new IRTKFeatureVectorEnumerator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new IRTKFeatureVectorEnumerator(this);
  }

  public IRTKFeatureVectorEnumerator GetEnumerator() {
    return new IRTKFeatureVectorEnumerator(this);
  }

  public sealed class IRTKFeatureVectorEnumerator : global::System.Collections.Generic.IEnumerator<IRTKFeatureProxy>, global::System.Collections.IEnumerator {
    private IRTKFeatureVector collectionRef;
    /// <summary>
    /// The value -1 means MoveNext has not yet been called, or Reset or Dispose has run.
    /// </summary>
    private int currentIndex;
    private object currentObject;

    public IRTKFeatureVectorEnumerator(IRTKFeatureVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    public IRTKFeatureProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // A MoveNext that returns false leaves the index on the last item. This throws only when
        // the index exceeds the current count, for example after the vector has shrunk.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (IRTKFeatureProxy)currentObject;
      }
    }

    object global::System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Example: with two items, calls move to index 0 and then 1; the third call finds 2 < 2
      // false and leaves the index at 1.
      bool moveOkay = (currentIndex+1 < size);
      if (moveOkay) {
        currentIndex++;
        // Each step builds a new non-owning wrapper through the indexer, so the same item yields
        // distinct objects on separate passes.
        currentObject = collectionRef[currentIndex];
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
    }
    /// <summary>
    /// This only resets the cursor; the vector and its native data are untouched.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

  public uint size() {
    uint ret = BrimetoBrasatecGnssPINVOKE.IRTKFeatureVector_size(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IRTKFeatureProxy getitem(int index) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IRTKFeatureVector_getitem(swigCPtr, index);
    // A zero pointer gives null. Otherwise a new non-owning wrapper is created on every call, and
    // Equals treats wrappers of the same pointer as equal.
    IRTKFeatureProxy ret = (cPtr == IntPtr.Zero) ? null : new IRTKFeatureProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This creates an empty native vector that the wrapper owns, so Dispose or the finalizer deletes
  /// it.
  /// </summary>
  public IRTKFeatureVector() : this(BrimetoBrasatecGnssPINVOKE.new_IRTKFeatureVector(), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
