/*
 * Exposes a native vector of link parameter types as a read-only managed sequence. Count and the
 * indexer call size and getitem, which query the native vector on every access. The nested
 * enumerator walks indexes from 0 through those two calls, so foreach sees the live native
 * contents. The public constructor creates an empty owned vector, and Dispose deletes it only when
 * owned.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class LinkParameterTypeVector : global::System.Collections.Generic.IEnumerable<LinkParameterTypeProxy> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal LinkParameterTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(LinkParameterTypeVector obj) {
    if (obj != null)
      return obj.swigCPtr;
    else
      return new HandleRef(null, IntPtr.Zero);
  }

  ~LinkParameterTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_LinkParameterTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public LinkParameterTypeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // Each read asks the native vector and nothing is cached, so the value follows native
      // changes.
      return (int)size();
    }
  }

  System.Collections.Generic.IEnumerator<LinkParameterTypeProxy> System.Collections.Generic.IEnumerable<LinkParameterTypeProxy>.GetEnumerator() {
    return new LinkParameterTypeVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new LinkParameterTypeVectorEnumerator(this);
  }

  /// <summary>
  /// This public, strongly typed overload lets foreach use the sealed enumerator directly instead
  /// of going through the interface.
  /// </summary>
  public LinkParameterTypeVectorEnumerator GetEnumerator() {
    return new LinkParameterTypeVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class LinkParameterTypeVectorEnumerator : System.Collections.Generic.IEnumerator<LinkParameterTypeProxy>, System.IDisposable, System.Collections.IEnumerator {
    private LinkParameterTypeVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public LinkParameterTypeVectorEnumerator(LinkParameterTypeVector collection) {
      collectionRef = collection;
      // An index of -1 means before the first element, so MoveNext must be called before Current.
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public LinkParameterTypeProxy Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        // Catches a vector that shrank after the element was read. With Count 3, index 2 is valid,
        // but if Count drops to 2 the check 2 > 1 throws.
        if (currentIndex > collectionRef.Count - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        // Returns the element read during MoveNext, not a fresh read from the vector.
        return (LinkParameterTypeProxy)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      // Count is read again on every step, so growth during enumeration is picked up and shrinking
      // ends it early.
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
    uint ret = BrimetoBrasatecGnssPINVOKE.LinkParameterTypeVector_size(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LinkParameterTypeProxy getitem(int index) {
    // The native return value is cast to the element type.
    LinkParameterTypeProxy ret = (LinkParameterTypeProxy)BrimetoBrasatecGnssPINVOKE.LinkParameterTypeVector_getitem(swigCPtr, index);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LinkParameterTypeVector() : this(BrimetoBrasatecGnssPINVOKE.new_LinkParameterTypeVector(), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
