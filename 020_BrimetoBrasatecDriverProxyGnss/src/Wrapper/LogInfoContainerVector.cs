/*
 * Exposes a native vector of log info containers as a read-only managed sequence. Count and the
 * indexer forward to size and getitem on every access, and the nested enumerator steps through
 * indexes with them. Elements come back as non-owning LogInfoContainerProxy wrappers, while the
 * vector itself is owned when built through the public constructor.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class LogInfoContainerVector : global::System.Collections.Generic.IEnumerable<LogInfoContainerProxy> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal LogInfoContainerVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(LogInfoContainerVector obj) {
    if (obj != null)
      return obj.swigCPtr;
    else
      return new HandleRef(null, IntPtr.Zero);
  }

  ~LogInfoContainerVector() {
    Dispose();
  }

  /// <summary>
  /// The lock and the zero check make repeated calls, including the one from the finalizer, do
  /// nothing after the first.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_LogInfoContainerVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public LogInfoContainerProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // The unsigned native size is read fresh each time and cast to int.
      return (int)size();
    }
  }

  System.Collections.Generic.IEnumerator<LogInfoContainerProxy> System.Collections.Generic.IEnumerable<LogInfoContainerProxy>.GetEnumerator() {
    return new LogInfoContainerVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new LogInfoContainerVectorEnumerator(this);
  }

  public LogInfoContainerVectorEnumerator GetEnumerator() {
    return new LogInfoContainerVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class LogInfoContainerVectorEnumerator : System.Collections.Generic.IEnumerator<LogInfoContainerProxy>, System.IDisposable, System.Collections.IEnumerator {
    private LogInfoContainerVector collectionRef;
    private int currentIndex;
    private object currentObject;

    /// <summary>
    /// The enumerator holds a reference to the vector, which keeps the wrapper reachable while
    /// enumeration is in progress.
    /// </summary>
    public LogInfoContainerVectorEnumerator(LogInfoContainerVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public LogInfoContainerProxy Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        // With Count 3, index 2 is valid, but if the vector shrinks to 2 elements the check 2 > 1
        // throws.
        if (currentIndex > collectionRef.Count - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        return (LogInfoContainerProxy)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      // Count is read again on each step, so a change in size during enumeration moves the
      // stopping point.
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

    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public uint size() {
    uint ret = BrimetoBrasatecGnssPINVOKE.LogInfoContainerVector_size(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LogInfoContainerProxy getitem(int index) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.LogInfoContainerVector_getitem(swigCPtr, index);
    // Elements are wrapped without ownership, so disposing a returned container never deletes the
    // native element, and a zero pointer gives null instead of a wrapper.
    LogInfoContainerProxy ret = (cPtr == IntPtr.Zero) ? null : new LogInfoContainerProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LogInfoContainerVector() : this(BrimetoBrasatecGnssPINVOKE.new_LogInfoContainerVector(), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
