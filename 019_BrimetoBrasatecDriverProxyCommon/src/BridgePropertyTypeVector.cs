/*
 * Exposes a native vector of BridgePropertyTypeProxy values as a read-only enumerable collection.
 * The indexer and Count forward to getitem and size, which call the native side and rethrow any
 * pending native exception. The nested enumerator walks indexes upward from -1 and re-reads Count
 * on every MoveNext. It caches each fetched element, so reading Current makes no native call.
 * Disposal follows the owner-deletes pattern: only an owning wrapper deletes the native vector,
 * and only once.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {
    using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class BridgePropertyTypeVector : IEnumerable<BridgePropertyTypeProxy>
 {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public BridgePropertyTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(BridgePropertyTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BridgePropertyTypeVector() {
    Dispose();
  }

  /// <summary>
  /// Same pattern as the other wrappers: under a lock, clear ownership before the native delete,
  /// zero the handle, then suppress finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_BridgePropertyTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
  public BridgePropertyTypeProxy this[int index] {
    get
  {
      return getitem(index);
   }
  }

  public int Count {
    get {
      // Narrows the native uint size to int for the .NET Count property.
      return (int)size();
    }
  }

  System.Collections.Generic.IEnumerator<BridgePropertyTypeProxy> System.Collections.Generic.IEnumerable<BridgePropertyTypeProxy>.GetEnumerator() {
    return new BridgePropertyTypeVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new BridgePropertyTypeVectorEnumerator(this);
  }

  /// <summary>
  /// foreach binds to this public method, which returns the concrete enumerator type. The two
  /// explicit interface versions return the same enumerator for generic and non-generic callers.
  /// </summary>
  public BridgePropertyTypeVectorEnumerator GetEnumerator() {
    return new BridgePropertyTypeVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class BridgePropertyTypeVectorEnumerator : System.Collections.Generic.IEnumerator<BridgePropertyTypeProxy> {
    /// <summary>
    /// collectionRef is the vector being walked, currentIndex is -1 before the first successful
    /// MoveNext, and currentObject caches the element at currentIndex.
    /// </summary>
    private BridgePropertyTypeVector collectionRef;
    private Int32 currentIndex;
    private object currentObject;

    public BridgePropertyTypeVectorEnumerator(BridgePropertyTypeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }
    // Type-safe iterator Current
    public BridgePropertyTypeProxy Current {
      get {
        // The index is -1 after construction, Reset or Dispose, until MoveNext succeeds.
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // Checked against the live Count, so Current throws if the vector has shrunk below the
        // cached index since the last MoveNext.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (BridgePropertyTypeProxy)currentObject;
      }
    }
    // Type-unsafe IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }
    public bool MoveNext() {
      int size = collectionRef.Count;
      // Example: with Count 3 and currentIndex 2, 3 < 3 is false, so the index stays at 2 and
      // MoveNext returns false.
      bool moveOkay = (currentIndex+1 < size);
      if (moveOkay) {
        currentIndex++;
        // The element is fetched once here, and Current returns this cached object.
        currentObject = collectionRef[currentIndex];
      }
      return moveOkay;
    }
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
    }
    // Type-safe dispose
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

  public uint size() {
    uint ret = BrimetoBrasatecCommonPINVOKE.BridgePropertyTypeVector_size(swigCPtr);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BridgePropertyTypeProxy getitem(int index) {
    // The native result is cast to BridgePropertyTypeProxy. The index is passed through as given,
    // with no range check in this method.
    BridgePropertyTypeProxy ret = (BridgePropertyTypeProxy)BrimetoBrasatecCommonPINVOKE.BridgePropertyTypeVector_getitem(swigCPtr, index);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native vector that this wrapper owns and deletes on Dispose.
  /// </summary>
  public BridgePropertyTypeVector() : this(BrimetoBrasatecCommonPINVOKE.new_BridgePropertyTypeVector(), true) {
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
