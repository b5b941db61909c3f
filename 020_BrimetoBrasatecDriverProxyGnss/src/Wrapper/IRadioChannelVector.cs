/*
 * Wraps a native list of radio channels and makes it enumerable from managed code. Count converts
 * the native unsigned size to int, and the indexer fetches one element per call. The nested
 * enumerator steps indices from 0 up to Count − 1 through the indexer and caches the current
 * element. Elements are non-owning IRadioChannelProxy wrappers over channels still held by the
 * list.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class IRadioChannelVector : global::System.Collections.Generic.IEnumerable<IRadioChannelProxy> {
  System.Collections.Generic.IEnumerator<IRadioChannelProxy> global::System.Collections.Generic.IEnumerable<IRadioChannelProxy>.GetEnumerator() {
    return new IRadioChannelVectorEnumerator(this);
  }
  
  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new IRadioChannelVectorEnumerator(this);
  }
  
  public IRadioChannelVectorEnumerator GetEnumerator() {
    return new IRadioChannelVectorEnumerator(this);
  }
  
  // Type-safe enumerator
  public sealed class IRadioChannelVectorEnumerator : global::System.Collections.Generic.IEnumerator<IRadioChannelProxy>, global::System.Collections.IEnumerator {
    private IRadioChannelVector collectionRef;
    /// <summary>
    /// Starts at -1, which is before the first element; Reset and Dispose return the index to -1.
    /// </summary>
    private int currentIndex;
    private object currentObject;
    
    public IRadioChannelVectorEnumerator(IRadioChannelVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public IRadioChannelProxy Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        // Count is re-read here, so a list that shrank after the last MoveNext reports the
        // enumeration as finished.
        if (currentIndex > collectionRef.Count - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        return (IRadioChannelProxy)currentObject;
      }
    }

    // IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // With an empty list, size is 0 and 0 < 0 is false, so the first call returns false and
      // Current stays unstarted.
      bool moveOkay = (currentIndex+1 < size);
      if (moveOkay) {
        currentIndex++;
        // The element is fetched once per step and kept, so reads of Current make no native call.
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
  
  public IRadioChannelProxy this[int index]  {
    get {
      // The index is passed to native code unchecked; errors surface through getitem's
      // pending-exception check.
      return getitem(index);
    }
  }
  
  public int Count {
    get {
      return (int)size();
    }
  }
  
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Only an owning wrapper deletes the list; channel wrappers obtained from it then refer
          // to freed objects.
          BrimetoBrasatecGnssPINVOKE.delete_IRadioChannelVector(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IRadioChannelVector(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(IRadioChannelVector obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRadioChannelVector() {
    Dispose();
  }
  public uint size() {
    uint ret = BrimetoBrasatecGnssPINVOKE.IRadioChannelVector_size(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IRadioChannelProxy getitem(int index) {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IRadioChannelVector_getitem(swigCPtr, index);
    // A zero pointer becomes null; otherwise the wrapper is non-owning and deletes nothing on
    // Dispose.
    IRadioChannelProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IRadioChannelProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new, empty native list owned by this wrapper.
  /// </summary>
  public IRadioChannelVector() : this(BrimetoBrasatecGnssPINVOKE.new_IRadioChannelVector(), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
