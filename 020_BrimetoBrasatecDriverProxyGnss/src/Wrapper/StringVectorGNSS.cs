/*
 * Exposes a native list of strings as a read-only managed sequence. Count and the indexer call
 * size and getitem on the native object, so every read crosses into native code. The nested
 * enumerator walks indexes upward from zero and fetches each string as it moves. The native list
 * is deleted on Dispose only when this wrapper owns it.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class StringVectorGNSS : IEnumerable<string>, IEnumerable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal StringVectorGNSS(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StringVectorGNSS obj) {
    // A null list becomes a zero handle for native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StringVectorGNSS() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_StringVectorGNSS(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public string this[int index]  {
    get {
    return getitem(index);
  }
 }

  public int Count {
    get {
      // The native size is unsigned; the cast leaves it unchanged up to int.MaxValue.
      return (int)size();
    }
  }

  public StringVectorGNSSEnumerator GetEnumerator() {
    return new StringVectorGNSSEnumerator(this);
  }

  IEnumerator<string> IEnumerable<string>.GetEnumerator() {
    return new StringVectorGNSSEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new StringVectorGNSSEnumerator(this);
  }

  public sealed class StringVectorGNSSEnumerator : System.Collections.Generic.IEnumerator<string>, System.Collections.IEnumerator {
    private StringVectorGNSS collectionRef;
    /// <summary>
    /// -1 means the enumerator is before the first element, and each successful MoveNext raises it
    /// by one.
    /// </summary>
    private int currentIndex;
    private object currentObject;

    public StringVectorGNSSEnumerator(StringVectorGNSS collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    public string Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // Count is read again here. Because MoveNext leaves the index on the last element, this
        // throws only if the list shrank below the current index.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (string)currentObject;
      }
    }
  
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Count is re-read on every call. With two strings, the first two calls move to 0 and 1, and
      // the third returns false and leaves the index at 1, so Current still returns the last
      // string.
      bool moveOkay = (currentIndex+1 < size) && (size != 0);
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
	    // Dispose only resets the position; the enumerator holds no native resource of its own.
	    currentIndex = -1;
      currentObject = null;
    }
  }

  public uint size() {
    uint ret = BrimetoBrasatecGnssPINVOKE.StringVectorGNSS_size(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getitem(int index) {
    string ret = BrimetoBrasatecGnssPINVOKE.StringVectorGNSS_getitem(swigCPtr, index);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native list that this wrapper owns and deletes on Dispose.
  /// </summary>
  public StringVectorGNSS() : this(BrimetoBrasatecGnssPINVOKE.new_StringVectorGNSS(), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
