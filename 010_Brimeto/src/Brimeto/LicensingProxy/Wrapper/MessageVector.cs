/*
 * Wraps a native list of messages and offers an indexer, Count and foreach support over
 * MessageProxy items, each fetched through BrimetoLicensingPINVOKE. Items come back as non-owning
 * wrappers, so the native elements stay under the vector's control. The nested enumerator reads
 * Count on every MoveNext and fetches each item by index as it advances.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.LicensingProxy.Wrapper {

public class MessageVector : global::System.Collections.Generic.IEnumerable<MessageProxy>
 {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public MessageVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MessageVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MessageVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoLicensingPINVOKE.delete_MessageVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
 public MessageProxy this[int index]  {
   get {
     return getitem(index);
   }
 }

 public int Count {
   get {
     // size() is unsigned. The cast to int is unchecked by default, so a size above int.MaxValue
     // would come out negative.
     return (int)size();
   }
 } 

  public uint size() {
    return BrimetoLicensingPINVOKE.MessageVector_size(swigCPtr);
  }

  public MessageProxy getitem(int index) {
    // The element is wrapped with ownership false, so disposing or finalizing the returned item
    // never deletes it. Each access creates a new wrapper.
    MessageProxy ret = new MessageProxy(BrimetoLicensingPINVOKE.MessageVector_getitem(swigCPtr, index), false);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MessageVector() : this(BrimetoLicensingPINVOKE.new_MessageVector(), true) {
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
  }

  global::System.Collections.Generic.IEnumerator<MessageProxy> global::System.Collections.Generic.IEnumerable<MessageProxy>.GetEnumerator() {
    return new MessageVectorEnumerator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new MessageVectorEnumerator(this);
  }

  public MessageVectorEnumerator GetEnumerator() {
    return new MessageVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class MessageVectorEnumerator : global::System.Collections.Generic.IEnumerator<MessageProxy>, global::System.Collections.IEnumerator
    {
    private MessageVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public MessageVectorEnumerator(MessageVector collection) {
      collectionRef = collection;
      // -1 means the enumerator sits before the first element, and Current rejects it until
      // MoveNext succeeds.
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public MessageProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (MessageProxy)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Example: with Count 2, MoveNext advances to index 0 and then 1, returning true both times.
      // The third call returns false and leaves currentIndex at 1, so Current still returns the
      // last item. The "finished" check fires only if Count has dropped below the index.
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

    /// <summary>
    /// Dispose only rewinds the enumerator the way Reset does. It frees no native memory.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

}

}
