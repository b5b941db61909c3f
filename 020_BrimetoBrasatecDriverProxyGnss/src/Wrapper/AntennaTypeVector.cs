/*
 * Gives read-only, indexed and enumerable access to a native vector of AntennaTypeProxy values.
 * Count and the indexer each call the native size and getitem functions, so every access reads the
 * native vector's current contents. The nested enumerator walks the vector by index, reads Count
 * again on every MoveNext and stores the item it last read. Ownership works the same as in the
 * other wrappers: only an owned vector is deleted on Dispose or finalization.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

public class AntennaTypeVector : IEnumerable<AntennaTypeProxy> {
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native vector or only drops the handle.
  /// </summary>
  protected bool swigCMemOwn;

  internal AntennaTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AntennaTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AntennaTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete, so a second Dispose or the finalizer will not delete the
          // vector again.
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_AntennaTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public AntennaTypeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // The native size is unsigned and is cast to int here.
      return (int)size();
    }
  }

  IEnumerator<AntennaTypeProxy> IEnumerable<AntennaTypeProxy>.GetEnumerator() {
    return new AntennaTypeVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new AntennaTypeVectorEnumerator(this);
  }

  /// <summary>
  /// Returning the concrete enumerator type lets foreach use it directly, without going through the
  /// interface.
  /// </summary>
  public AntennaTypeVectorEnumerator GetEnumerator() {
    return new AntennaTypeVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class AntennaTypeVectorEnumerator : IEnumerator<AntennaTypeProxy>, IDisposable
  {
    private AntennaTypeVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public AntennaTypeVectorEnumerator(AntennaTypeVector collection) {
      collectionRef = collection;
      // -1 means MoveNext has not been called yet; Current throws in this state.
      currentIndex = -1;
      currentObject = null;
    }

    public AntennaTypeProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // Compared with the Count read now, so the check fires if the native vector has shrunk
        // below the stored index.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (AntennaTypeProxy)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Example: with three items, successive calls move the index from -1 to 0, 1 and 2; the
      // fourth call finds 3 < 3 false and returns false.
      bool moveOkay = (currentIndex+1 < size);
      if (moveOkay) {
        currentIndex++;
        // The item is read at move time and stored, so Current does not call the native side
        // again.
        currentObject = collectionRef[currentIndex];
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
    }

    public void Dispose() {
        // Only the enumerator's own state is reset; the native vector is not affected.
        currentIndex = -1;
        currentObject = null;
    }
  }

  public uint size() {
    uint ret = BrimetoBrasatecGnssPINVOKE.AntennaTypeVector_size(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AntennaTypeProxy getitem(int index) {
    // The native value comes back as an int and is cast to the enum.
    AntennaTypeProxy ret = (AntennaTypeProxy)BrimetoBrasatecGnssPINVOKE.AntennaTypeVector_getitem(swigCPtr, index);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an empty native vector that this wrapper owns.
  /// </summary>
  public AntennaTypeVector() : this(BrimetoBrasatecGnssPINVOKE.new_AntennaTypeVector(), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
