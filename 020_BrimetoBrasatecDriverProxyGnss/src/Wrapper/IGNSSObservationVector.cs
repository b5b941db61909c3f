/*
 * Presents a native vector of GNSS observations as a read-only managed sequence. getitem fetches
 * items one at a time and wraps each native element in a new non-owning IGNSSObservationProxy, so
 * the vector must outlive any items taken from it. Count, the indexer and the nested enumerator
 * all go through size and getitem. The public constructor creates a native vector that this
 * wrapper owns and deletes on Dispose.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>Vector of IGNSSObservation items</summary>
public class IGNSSObservationVector : System.Collections.Generic.IEnumerable<IGNSSObservationProxy>, System.Collections.IEnumerable
 {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IGNSSObservationVector(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(IGNSSObservationVector obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~IGNSSObservationVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IGNSSObservationVector(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public IGNSSObservationProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  /// <summary>
  /// Narrows the native unsigned size to int. MoveNext reads this value on every step.
  /// </summary>
  public int Count {
    get {
      return (int)size();
    }
  }

  System.Collections.Generic.IEnumerator<IGNSSObservationProxy> System.Collections.Generic.IEnumerable<IGNSSObservationProxy>.GetEnumerator() {
    return new IGNSSObservationVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new IGNSSObservationVectorEnumerator(this);
  }

  public IGNSSObservationVectorEnumerator GetEnumerator() {
    return new IGNSSObservationVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class IGNSSObservationVectorEnumerator : System.Collections.Generic.IEnumerator<IGNSSObservationProxy>
, System.Collections.IEnumerator
   {
    private IGNSSObservationVector collectionRef;
    private int currentIndex;
    private object currentObject;

    /// <summary>
    /// The cursor starts before the first element; currentIndex -1 means MoveNext has not yet
    /// succeeded.
    /// </summary>
    public IGNSSObservationVectorEnumerator(IGNSSObservationVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public IGNSSObservationProxy Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        // When MoveNext returns false the index stays on the last element, so this branch throws
        // only if the vector has shrunk since. With two items, MoveNext moves to 0, then 1, then
        // returns false, and Current still returns item 1.
        if (currentIndex > collectionRef.Count - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        return (IGNSSObservationProxy)currentObject;
      }
    }

    System.Object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Size is re-read on each step, so items added or removed in native code during enumeration
    /// change where it stops. Each step calls getitem and builds a fresh wrapper.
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

    /// <summary>
    /// Returns the cursor to its starting state, so the next MoveNext fetches index 0 again.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
    }

    /// <summary>
    /// Only resets the cursor. The item wrappers own no native memory, so nothing is freed.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }



  public uint size() {
    uint ret = BrimetoBrasatecGnssPINVOKE.IGNSSObservationVector_size(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null for a zero native pointer instead of throwing. index reaches native code without
  /// any managed range check.
  /// </summary>
  public IGNSSObservationProxy getitem(int index) {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IGNSSObservationVector_getitem(swigCPtr, index);
    IGNSSObservationProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IGNSSObservationProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The wrapper owns the new native vector, so Dispose or the finalizer deletes it. Items read
  /// from the vector do not own their memory.
  /// </summary>
  public IGNSSObservationVector() : this(BrimetoBrasatecGnssPINVOKE.new_IGNSSObservationVector(), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
