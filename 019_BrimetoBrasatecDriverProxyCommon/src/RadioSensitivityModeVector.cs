/*
 * Gives managed code access to a native vector of sensitivity levels through a handle, with a
 * size, an indexer and enumeration. Each native call through BrimetoBrasatecCommonPINVOKE is
 * followed by a check for a pending native exception, which is then rethrown. Dispose, also
 * reached from the finalizer, deletes the native vector only if this wrapper owns it and always
 * zeroes the handle. The nested enumerator steps through indexes starting at -1 and rereads Count
 * on each move, so a size change is noticed.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper
{
public class RadioSensitivityModeVector : global::System.Collections.IEnumerable, global::System.Collections.Generic.IEnumerable<RadioSensitivityModeProxy>
{
  /// <summary>
  /// Pointer to the native vector; HandleRef stops this wrapper from being collected during a
  /// native call that uses it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose frees the native vector; it is cleared before the delete call.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Use cMemoryOwn false for a vector that some other object frees.
  /// </summary>
  public RadioSensitivityModeVector(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RadioSensitivityModeVector obj) {
    // Passing null returns a zero handle rather than failing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RadioSensitivityModeVector() {
    Dispose();
  }

  /// <summary>
  /// Serialised by the lock; once the handle is zero, later calls only suppress finalization again,
  /// so the vector is freed at most once.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_RadioSensitivityModeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public uint size() {
    uint ret = BrimetoBrasatecCommonPINVOKE.RadioSensitivityModeVector_size(swigCPtr);
    // Native failures surface only through this pending-exception check after the call.
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RadioSensitivityModeProxy getitem(int index) {
	int ret = BrimetoBrasatecCommonPINVOKE.RadioSensitivityModeVector_getitem(swigCPtr, index);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return (RadioSensitivityModeProxy)ret;
  }

  /// <summary>
  /// Allocates a new, empty native vector that this wrapper owns.
  /// </summary>
  public RadioSensitivityModeVector() : this(BrimetoBrasatecCommonPINVOKE.new_RadioSensitivityModeVector(), true) {
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public RadioSensitivityModeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // Converts the native unsigned size to int for the indexer and enumerators.
      return (int)size();
    }
  }

    System.Collections.Generic.IEnumerator<RadioSensitivityModeProxy> System.Collections.Generic.IEnumerable<RadioSensitivityModeProxy>.GetEnumerator()
    {
        return new RadioSensitivityModeVectorEnumerator(this);
    }
    global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new RadioSensitivityModeVectorEnumerator(this);
  }

  /// <summary>
  /// Returning the concrete enumerator type lets foreach use it directly.
  /// </summary>
  public RadioSensitivityModeVectorEnumerator GetEnumerator() {
    return new RadioSensitivityModeVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class RadioSensitivityModeVectorEnumerator : global::System.Collections.IEnumerator, global::System.IDisposable
        , global::System.Collections.Generic.IEnumerator<RadioSensitivityModeProxy>
    {
    private RadioSensitivityModeVector collectionRef;
    private int currentIndex;
    /// <summary>
    /// Boxed copy of the item at currentIndex, filled by MoveNext.
    /// </summary>
    private object currentObject;

    public RadioSensitivityModeVectorEnumerator(RadioSensitivityModeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public RadioSensitivityModeProxy Current {
      get {
        if (currentIndex == -1)
          throw new global::System.InvalidOperationException("Enumerator is before the first element.");
        // Checked against the live Count, so a vector that shrank after the last MoveNext makes
        // Current throw.
        if (currentIndex > collectionRef.Count - 1)
          throw new global::System.InvalidOperationException("Enumerator is past the last element.");
        return (RadioSensitivityModeProxy)currentObject;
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
      // For an empty vector, 0 < 0 is false, so the first call returns false and the index stays
      // at -1.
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
    /// Resets the position only; the collection stays usable.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
}

}
}
