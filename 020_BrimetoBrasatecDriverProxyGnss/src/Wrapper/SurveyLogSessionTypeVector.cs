/*
 * Presents a native list of survey log session types as a read-only managed sequence of
 * SurveyLogSessionTypeProxy values. Count and the indexer go straight to the native size and
 * getitem calls, so every read crosses into native code. The nested enumerator walks indexes from
 * zero and re-reads Count on each step. The native list is deleted on Dispose only when this
 * wrapper owns it, and after each call a pending native error is rethrown.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class SurveyLogSessionTypeVector : IEnumerable<SurveyLogSessionTypeProxy>, IEnumerable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SurveyLogSessionTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SurveyLogSessionTypeVector obj) {
    // A null vector becomes a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SurveyLogSessionTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Runs only while the wrapper still owns the object, and the flag was cleared on the
          // line before, so the delete happens at most once.
          BrimetoBrasatecGnssPINVOKE.delete_SurveyLogSessionTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public SurveyLogSessionTypeProxy this[int index]  {
    get {
    return getitem(index);
  }
 }

  public int Count {
    get {
      // The size is unsigned; in the default unchecked context a size above int.MaxValue would
      // come back negative.
      return (int)size();
    }
  }

  public SurveyLogSessionTypeVectorEnumerator GetEnumerator() {
    return new SurveyLogSessionTypeVectorEnumerator(this);
  }

  IEnumerator<SurveyLogSessionTypeProxy> IEnumerable<SurveyLogSessionTypeProxy>.GetEnumerator() {
    return new SurveyLogSessionTypeVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new SurveyLogSessionTypeVectorEnumerator(this);
  }

  public sealed class SurveyLogSessionTypeVectorEnumerator : System.Collections.Generic.IEnumerator<SurveyLogSessionTypeProxy>, System.Collections.IEnumerator {
    private SurveyLogSessionTypeVector collectionRef;
    /// <summary>
    /// Starts at -1, meaning before the first element.
    /// </summary>
    private int currentIndex;
    private object currentObject;

    public SurveyLogSessionTypeVectorEnumerator(SurveyLogSessionTypeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    public SurveyLogSessionTypeProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // MoveNext leaves the index on the last element when it returns false, so this throws only
        // if the list shrank after the move.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (SurveyLogSessionTypeProxy)currentObject;
      }
    }
  
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // For an empty list, size 0 makes the first call return false, and Current keeps throwing
      // "Enumeration not started".
      bool moveOkay = (currentIndex+1 < size) && (size != 0);
      if (moveOkay) {
        currentIndex++;
        // Each step fetches the element from native code once and caches it for Current.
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
    uint ret = BrimetoBrasatecGnssPINVOKE.SurveyLogSessionTypeVector_size(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SurveyLogSessionTypeProxy getitem(int index) {
    // The value the native call returns is cast to SurveyLogSessionTypeProxy.
    SurveyLogSessionTypeProxy ret = (SurveyLogSessionTypeProxy)BrimetoBrasatecGnssPINVOKE.SurveyLogSessionTypeVector_getitem(swigCPtr, index);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native list that this wrapper owns.
  /// </summary>
  public SurveyLogSessionTypeVector() : this(BrimetoBrasatecGnssPINVOKE.new_SurveyLogSessionTypeVector(), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
