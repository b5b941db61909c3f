/*
 * Wraps a native vector of IBridgePropertyProxy pointers as a managed IList, sending every list
 * operation to a BrimetoBrasatecCommonPINVOKE entry point with the handle held in swigCPtr.
 * Whether Dispose or the finalizer deletes the native vector depends on swigCMemOwn, which is set
 * at construction. The parameterless, copy and capacity constructors, GetRange and Repeat all
 * produce owning wrappers, while elements read back through getitem and getitemcopy are wrapped
 * without ownership. Enumeration uses the nested enumerator, which reads Count and the indexer and
 * stops once the element count differs from the count it took when it was created.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Managed list view over a native vector of IBridgePropertyProxy entries. Every operation goes
/// through BrimetoBrasatecCommonPINVOKE, and each call is followed by a check for an error recorded on
/// the native side.
/// </summary>
public class IBridgePropertyVector : global::System.IDisposable, global::System.Collections.IEnumerable, global::System.Collections.Generic.IList<IBridgePropertyProxy>,    global::System.Collections.Generic.ICollection<IBridgePropertyProxy>    , global::System.Collections.Generic.IEnumerable<IBridgePropertyProxy> {
  /// <summary>
  /// Handle to the native vector, passed as the first argument to every native call; Dispose
  /// replaces it with a zero handle, and getCPtr hands it to native calls that take another vector.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native vector; Dispose clears it before deleting, so a
  /// repeated Dispose does not delete twice.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer as given; pass cMemoryOwn true only when nothing else will
  /// delete it, since Dispose will then call delete_IBridgePropertyVector on it.
  /// </summary>
  public IBridgePropertyVector(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so calls such as AddRange(null) send a null pointer and
  /// leave the outcome to the native side.
  /// </summary>
  public static HandleRef getCPtr(IBridgePropertyVector obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose so that an owned native vector is freed even if the caller never disposed the
  /// wrapper.
  /// </summary>
  ~IBridgePropertyVector() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on the instance keeps concurrent Dispose calls from both reaching the native delete.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before the native delete so that no later call on this instance
          // tries the delete again.
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_IBridgePropertyVector(swigCPtr);
        }
        // The handle is zeroed for non-owning wrappers too, so later list calls pass a zero handle
        // to the native side.
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs on every Dispose, even when the handle was already zero, so the finalizer is skipped
      // once disposal has happened.
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a new owned native vector through the parameterless constructor, then appends elements
  /// one at a time; the typed foreach throws InvalidCastException for an element that is not an
  /// IBridgePropertyProxy, and the elements added before it stay in the vector.
  /// </summary>
  public IBridgePropertyVector(global::System.Collections.ICollection c) : this() {
    if (c == null)
      throw new global::System.ArgumentNullException("c");
    foreach (IBridgePropertyProxy element in c) {
      this.Add(element);
    }
  }

  public bool IsFixedSize {
    get {
      return false;
    }
  }

  public bool IsReadOnly {
    get {
      return false;
    }
  }

  /// <summary>
  /// Reads go through getitem, which wraps the stored pointer without ownership, so the returned
  /// proxy refers into this vector and never frees the element; writes store value's native pointer
  /// through setitem.
  /// </summary>
  public IBridgePropertyProxy this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  public int Capacity {
    get {
      return (int)capacity();
    }
    set {
      // The int value is compared with the uint size as a long, so negative values are rejected
      // too: with 5 elements, setting 3 or -1 throws, while setting 10 reserves room for 10.
      if (value < size())
        throw new global::System.ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }
  }

  /// <summary>
  /// Narrows the native uint size to int for the collection interfaces.
  /// </summary>
  public int Count {
    get {
      return (int)size();
    }
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  public void CopyTo(IBridgePropertyProxy[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(IBridgePropertyProxy[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Validates every argument before touching the native vector, then copies element by element
  /// through getitemcopy. Example: with Count 4, index 1 and count 3 pass because 1+3=4, but count
  /// 4 fails; an array of length 5 accepts arrayIndex 2 with count 3.
  /// </summary>
  public void CopyTo(int index, IBridgePropertyProxy[] array, int arrayIndex, int count)
  {
    if (array == null)
      throw new global::System.ArgumentNullException("array");
    if (index < 0)
      throw new global::System.ArgumentOutOfRangeException("index", "Value is less than zero");
    if (arrayIndex < 0)
      throw new global::System.ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (count < 0)
      throw new global::System.ArgumentOutOfRangeException("count", "Value is less than zero");
    if (array.Rank > 1)
      throw new global::System.ArgumentException("Multi dimensional array.", "array");
    if (index+count > this.Count  || arrayIndex+count > array.Length)
      throw new global::System.ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  global::System.Collections.Generic.IEnumerator<IBridgePropertyProxy> global::System.Collections.Generic.IEnumerable<IBridgePropertyProxy>.GetEnumerator() {
    return new IBridgePropertyVectorEnumerator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new IBridgePropertyVectorEnumerator(this);
  }

  /// <summary>
  /// A foreach over the static type picks this typed overload; the two interface versions above
  /// return the same kind of enumerator.
  /// </summary>
  public IBridgePropertyVectorEnumerator GetEnumerator() {
    return new IBridgePropertyVectorEnumerator(this);
  }

  public void Clear() {
    BrimetoBrasatecCommonPINVOKE.IBridgePropertyVector_Clear(swigCPtr);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(IBridgePropertyProxy x) {
    // Only x's native pointer is sent, and a null x goes across as a zero pointer.
    BrimetoBrasatecCommonPINVOKE.IBridgePropertyVector_Add(swigCPtr, IBridgePropertyProxy.getCPtr(x));
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// size, capacity and reserve are private; callers reach them through Count and Capacity, which
  /// do the int conversions and the range check.
  /// </summary>
  private uint size() {
    uint ret = BrimetoBrasatecCommonPINVOKE.IBridgePropertyVector_size(swigCPtr);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = BrimetoBrasatecCommonPINVOKE.IBridgePropertyVector_capacity(swigCPtr);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    BrimetoBrasatecCommonPINVOKE.IBridgePropertyVector_reserve(swigCPtr, n);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The chained constructor has already stored the pointer and ownership by the time the
  /// pending-error check runs.
  /// </summary>
  public IBridgePropertyVector() : this(BrimetoBrasatecCommonPINVOKE.new_IBridgePropertyVector__SWIG_0(), true) {
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned native vector from other's handle; a null other is passed as a zero handle.
  /// </summary>
  public IBridgePropertyVector(IBridgePropertyVector other) : this(BrimetoBrasatecCommonPINVOKE.new_IBridgePropertyVector__SWIG_1(IBridgePropertyVector.getCPtr(other)), true) {
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The capacity goes straight to the native constructor with no managed check on negative values.
  /// </summary>
  public IBridgePropertyVector(int capacity) : this(BrimetoBrasatecCommonPINVOKE.new_IBridgePropertyVector__SWIG_2(capacity), true) {
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Used by CopyTo; like getitem, it wraps a non-zero pointer with ownership false and maps a zero
  /// pointer to null.
  /// </summary>
  private IBridgePropertyProxy getitemcopy(int index) {
    global::System.IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.IBridgePropertyVector_getitemcopy(swigCPtr, index);
    IBridgePropertyProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IBridgePropertyProxy(cPtr, false);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private IBridgePropertyProxy getitem(int index) {
    global::System.IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.IBridgePropertyVector_getitem(swigCPtr, index);
    IBridgePropertyProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IBridgePropertyProxy(cPtr, false);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, IBridgePropertyProxy val) {
    BrimetoBrasatecCommonPINVOKE.IBridgePropertyVector_setitem(swigCPtr, index, IBridgePropertyProxy.getCPtr(val));
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(IBridgePropertyVector values) {
    BrimetoBrasatecCommonPINVOKE.IBridgePropertyVector_AddRange(swigCPtr, IBridgePropertyVector.getCPtr(values));
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is a separate native vector owned by the returned wrapper, so it needs its own
  /// Dispose; index and count are checked only on the native side.
  /// </summary>
  public IBridgePropertyVector GetRange(int index, int count) {
    global::System.IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.IBridgePropertyVector_GetRange(swigCPtr, index, count);
    IBridgePropertyVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new IBridgePropertyVector(cPtr, true);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Insert, InsertRange, RemoveAt and RemoveRange leave all index and count checks to the native
  /// side, and an error reported there surfaces through the pending-exception check.
  /// </summary>
  public void Insert(int index, IBridgePropertyProxy x) {
    BrimetoBrasatecCommonPINVOKE.IBridgePropertyVector_Insert(swigCPtr, index, IBridgePropertyProxy.getCPtr(x));
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, IBridgePropertyVector values) {
    BrimetoBrasatecCommonPINVOKE.IBridgePropertyVector_InsertRange(swigCPtr, index, IBridgePropertyVector.getCPtr(values));
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    BrimetoBrasatecCommonPINVOKE.IBridgePropertyVector_RemoveAt(swigCPtr, index);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    BrimetoBrasatecCommonPINVOKE.IBridgePropertyVector_RemoveRange(swigCPtr, index, count);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new native vector from value's pointer and count; the returned wrapper owns it, and a
  /// zero result yields null.
  /// </summary>
  public static IBridgePropertyVector Repeat(IBridgePropertyProxy value, int count) {
    global::System.IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.IBridgePropertyVector_Repeat(IBridgePropertyProxy.getCPtr(value), count);
    IBridgePropertyVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new IBridgePropertyVector(cPtr, true);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    BrimetoBrasatecCommonPINVOKE.IBridgePropertyVector_Reverse__SWIG_0(swigCPtr);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    BrimetoBrasatecCommonPINVOKE.IBridgePropertyVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, IBridgePropertyVector values) {
    BrimetoBrasatecCommonPINVOKE.IBridgePropertyVector_SetRange(swigCPtr, index, IBridgePropertyVector.getCPtr(values));
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Contains, IndexOf, LastIndexOf and Remove pass only value's native pointer, so the match is
  /// decided on the native side.
  /// </summary>
  public bool Contains(IBridgePropertyProxy value) {
    bool ret = BrimetoBrasatecCommonPINVOKE.IBridgePropertyVector_Contains(swigCPtr, IBridgePropertyProxy.getCPtr(value));
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(IBridgePropertyProxy value) {
    int ret = BrimetoBrasatecCommonPINVOKE.IBridgePropertyVector_IndexOf(swigCPtr, IBridgePropertyProxy.getCPtr(value));
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(IBridgePropertyProxy value) {
    int ret = BrimetoBrasatecCommonPINVOKE.IBridgePropertyVector_LastIndexOf(swigCPtr, IBridgePropertyProxy.getCPtr(value));
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(IBridgePropertyProxy value) {
    bool ret = BrimetoBrasatecCommonPINVOKE.IBridgePropertyVector_Remove(swigCPtr, IBridgePropertyProxy.getCPtr(value));
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class IBridgePropertyVectorEnumerator : global::System.Collections.IEnumerator
    , global::System.Collections.Generic.IEnumerator<IBridgePropertyProxy>
  {
    /// <summary>
    /// The list being walked; each MoveNext re-reads its Count and indexer, so no elements are
    /// fetched ahead.
    /// </summary>
    private IBridgePropertyVector collectionRef;
    /// <summary>
    /// Holds -1 before the first MoveNext and after Reset or Dispose, a state that Current rejects.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Element fetched by the last successful MoveNext; a failed MoveNext sets it to null, which
    /// Current reports as a modified collection.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count taken at construction; MoveNext compares the live Count against it to detect adds and
    /// removes.
    /// </summary>
    private int currentSize;

    public IBridgePropertyVectorEnumerator(IBridgePropertyVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public IBridgePropertyProxy Current {
      get {
        // The checks run in order: not started, past the end of the snapshot, then no current
        // element.
        if (currentIndex == -1)
          throw new global::System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new global::System.InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new global::System.InvalidOperationException("Collection modified.");
        return (IBridgePropertyProxy)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object global::System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      // Example: a vector of 3 gives currentSize 3, and calls advance to indexes 0, 1 and 2; the
      // fourth call fails because 3 < 3 is false. If an element is added after index 0, Count
      // becomes 4 and the next call fails because 4 differs from 3, even though index 1 exists.
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// Rewinds but keeps the original currentSize, so a size change made before Reset still stops
    /// enumeration.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
    }

    /// <summary>
    /// Only resets the position; it releases nothing and leaves the list untouched.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

}

}
