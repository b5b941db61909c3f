/*
 * Wraps a native vector of protocol values behind a handle, so managed code can read its size and
 * items and enumerate it with foreach or LINQ. Each read calls into BrimetoBrasatecCommonPINVOKE
 * and rethrows any exception the native side left pending. Ownership is fixed at construction:
 * Dispose, or the finalizer, deletes the native vector only when this wrapper owns it, and then
 * clears the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper
{
public class RadioProtocolTypeVector : global::System.Collections.IEnumerable, global::System.Collections.Generic.IEnumerable<RadioProtocolTypeProxy>
{
  /// <summary>
  /// HandleRef keeps this wrapper reachable while a native call uses the pointer; the pointer is
  /// zero after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native vector on disposal.
  /// </summary>
  protected bool swigCMemOwn;

  public RadioProtocolTypeVector(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RadioProtocolTypeVector obj) {
    // A null wrapper yields a zero handle instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RadioProtocolTypeVector() {
    Dispose();
  }

  /// <summary>
  /// The lock, the clearing of the ownership flag and the zeroed handle together ensure the native
  /// vector is deleted at most once; a repeated call does nothing native.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_RadioProtocolTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public uint size() {
    uint ret = BrimetoBrasatecCommonPINVOKE.RadioProtocolTypeVector_size(swigCPtr);
    // Errors raised on the native side are stored as pending and thrown here, after the call
    // returns.
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RadioProtocolTypeProxy getitem(int index) {
	int ret = BrimetoBrasatecCommonPINVOKE.RadioProtocolTypeVector_getitem(swigCPtr, index);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return (RadioProtocolTypeProxy)ret;
  }

  /// <summary>
  /// Creates an empty native vector that this wrapper owns and will delete.
  /// </summary>
  public RadioProtocolTypeVector() : this(BrimetoBrasatecCommonPINVOKE.new_RadioProtocolTypeVector(), true) {
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public RadioProtocolTypeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // The native uint size is cast to int for the indexer and enumeration APIs.
      return (int)size();
    }
  }

    System.Collections.Generic.IEnumerator<RadioProtocolTypeProxy> System.Collections.Generic.IEnumerable<RadioProtocolTypeProxy>.GetEnumerator()
    {
        return new RadioProtocolTypeVectorEnumerator(this);
    }
    global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new RadioProtocolTypeVectorEnumerator(this);
  }

  public RadioProtocolTypeVectorEnumerator GetEnumerator() {
    return new RadioProtocolTypeVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class RadioProtocolTypeVectorEnumerator : global::System.Collections.IEnumerator, global::System.IDisposable
        , global::System.Collections.Generic.IEnumerator<RadioProtocolTypeProxy>
    {
    private RadioProtocolTypeVector collectionRef;
    private int currentIndex;
    /// <summary>
    /// Holds the last item read, boxed, so Current does not call native code again.
    /// </summary>
    private object currentObject;

    public RadioProtocolTypeVectorEnumerator(RadioProtocolTypeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public RadioProtocolTypeProxy Current {
      get {
        if (currentIndex == -1)
          throw new global::System.InvalidOperationException("Enumerator is before the first element.");
        // Uses the current Count, so an item read before the vector shrank is reported as past the
        // end.
        if (currentIndex > collectionRef.Count - 1)
          throw new global::System.InvalidOperationException("Enumerator is past the last element.");
        return (RadioProtocolTypeProxy)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object global::System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Example: with Count 3, the first three calls move the index to 0, 1 and 2 and return true;
      // the fourth finds 3 < 3 false and leaves the index at 2.
      bool moveOkay = (currentIndex+1 < size) ? true : false;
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
    /// Only resets the position; the vector is not disposed along with the enumerator.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
}

}
}
