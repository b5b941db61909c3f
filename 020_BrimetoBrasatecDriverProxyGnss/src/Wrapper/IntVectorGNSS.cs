/*
 * Presents a native vector of ints as a read-only managed sequence. The indexer and Count forward
 * to getitem and size. The nested enumerator walks indices from 0 to Count-1 and fetches each
 * element through the indexer, one native call at a time. The public constructor creates and owns
 * an empty native vector; the internal one wraps an existing pointer with the ownership it is
 * given.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using global::System;
using global::System.Runtime.InteropServices;

public class IntVectorGNSS : global::System.Collections.Generic.IEnumerable<int> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IntVectorGNSS(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IntVectorGNSS obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IntVectorGNSS() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IntVectorGNSS(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int this[int index]  {
    get => getitem(index);
  }

  public int Count {
    // size returns a uint; the cast to int turns values above int.MaxValue negative.
    get => (int)size();
  }

  #region IEnumerable<int>

  global::System.Collections.Generic.IEnumerator<int> global::System.Collections.Generic.IEnumerable<int>.GetEnumerator() {
    return new IntVectorGNSSEnumerator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new IntVectorGNSSEnumerator(this);
  }

  public IntVectorGNSSEnumerator GetEnumerator() {
    return new IntVectorGNSSEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class IntVectorGNSSEnumerator : global::System.Collections.Generic.IEnumerator<int> {
    private IntVectorGNSS collectionRef;
    /// <summary>
    /// A value of -1 means the enumerator is before the first element; MoveNext advances it.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Boxed copy of the element read by the last successful MoveNext.
    /// </summary>
    private object currentObject;

    public IntVectorGNSSEnumerator(IntVectorGNSS collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public int Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (int)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object global::System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Count is read on every call, so changes to the native vector during enumeration show up.
    /// Example with two elements: the index becomes 0, then 1, each time returning true; the third
    /// call returns false and leaves the index at 1.
    /// </summary>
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

    /// <summary>
    /// Only resets the position; the vector itself is not released.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

  #endregion

  public uint size() {
    uint ret = BrimetoBrasatecGnssPINVOKE.IntVectorGNSS_size(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The managed side does no bounds check on index; an exception left pending by the native call
  /// is rethrown here.
  /// </summary>
  public int getitem(int index) {
    int ret = BrimetoBrasatecGnssPINVOKE.IntVectorGNSS_getitem(swigCPtr, index);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntVectorGNSS() : this(BrimetoBrasatecGnssPINVOKE.new_IntVectorGNSS(), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
