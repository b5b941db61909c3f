/*
 * Wraps a native list of positioning parameters and makes it enumerable from managed code. Count
 * and the indexer each call into native code. The nested enumerator walks indices from 0 to Count
 * − 1 and fetches each element through the indexer as it advances. Elements come back as
 * non-owning IPositioningParameterProxy wrappers that refer to objects still held by the native
 * list.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class IPositioningParameterVector : global::System.Collections.Generic.IEnumerable<IPositioningParameterProxy> {
  System.Collections.Generic.IEnumerator<IPositioningParameterProxy> global::System.Collections.Generic.IEnumerable<IPositioningParameterProxy>.GetEnumerator() {
    return new IPositioningParameterVectorEnumerator(this);
  }
  
  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new IPositioningParameterVectorEnumerator(this);
  }
  
  public IPositioningParameterVectorEnumerator GetEnumerator() {
    return new IPositioningParameterVectorEnumerator(this);
  }
  
  // Type-safe enumerator
  public sealed class IPositioningParameterVectorEnumerator : global::System.Collections.Generic.IEnumerator<IPositioningParameterProxy>, global::System.Collections.IEnumerator {
    private IPositioningParameterVector collectionRef;
    /// <summary>
    /// A value of -1 means the enumerator is before the first element.
    /// </summary>
    private int currentIndex;
    private object currentObject;
    
    public IPositioningParameterVectorEnumerator(IPositioningParameterVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public IPositioningParameterProxy Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        // Count is read from native code again on each access, so a list that shrank after the
        // last MoveNext is reported as finished; for example, index 2 with Count now 2.
        if (currentIndex > collectionRef.Count - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        return (IPositioningParameterProxy)currentObject;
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
      // With 3 elements, the first three calls move to indices 0, 1 and 2. The fourth call finds 3
      // < 3 false, leaves the index at 2 and returns false.
      bool moveOkay = (currentIndex+1 < size);
      if (moveOkay) {
        currentIndex++;
        // The element is fetched once and cached, so later reads of Current make no native call.
        currentObject = collectionRef[currentIndex];
      }
      return moveOkay;
    }
    
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
    }
    
    /// <summary>
    /// This only resets the position; it does not release the list or the cached element.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }
  
  public IPositioningParameterProxy this[int index]  {
    get {
      // The index goes to native code without a bounds check here. Any native error surfaces as
      // the pending exception that getitem rethrows.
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
          // Only an owning wrapper deletes the native list; element wrappers obtained earlier then
          // refer to freed objects.
          BrimetoBrasatecGnssPINVOKE.delete_IPositioningParameterVector(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IPositioningParameterVector(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(IPositioningParameterVector obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPositioningParameterVector() {
    Dispose();
  }
  public uint size() {
    uint ret = BrimetoBrasatecGnssPINVOKE.IPositioningParameterVector_size(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IPositioningParameterProxy getitem(int index) {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IPositioningParameterVector_getitem(swigCPtr, index);
    // The element wrapper does not own its object, so disposing it deletes nothing from the list.
    IPositioningParameterProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IPositioningParameterProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new, empty native list owned by this wrapper.
  /// </summary>
  public IPositioningParameterVector() : this(BrimetoBrasatecGnssPINVOKE.new_IPositioningParameterVector(), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
