/*
 * Presents a native vector of NMEA device ports as a read-only sequence of NmeaDevicePortProxy
 * values. The indexer and Count forward to getitem and size, and each of those calls
 * BrimetoBrasatecGnssPINVOKE with swigCPtr and then rethrows any exception left pending on the
 * native side. Elements come back as ints cast to the enum, so nothing per element needs
 * disposing. The enumerator fetches one value per MoveNext and caches it for Current; only Dispose
 * on the vector, and only when swigCMemOwn is set, frees native memory.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

public class NmeaDevicePortVector : IEnumerable<NmeaDevicePortProxy>, IEnumerable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set by the constructor that received the pointer; the public constructor passes true, and
  /// internal callers may pass false for vectors owned elsewhere.
  /// </summary>
  protected bool swigCMemOwn;

  internal NmeaDevicePortVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(NmeaDevicePortVector obj) {
    // A null vector maps to a zero handle so it can still be passed to native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NmeaDevicePortVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_NmeaDevicePortVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public NmeaDevicePortProxy this[int index] {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  IEnumerator<NmeaDevicePortProxy> IEnumerable<NmeaDevicePortProxy>.GetEnumerator() {
    return new NmeaDevicePortVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new NmeaDevicePortVectorEnumerator(this);
  }

  public NmeaDevicePortVectorEnumerator GetEnumerator() {
    return new NmeaDevicePortVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class NmeaDevicePortVectorEnumerator : IEnumerator<NmeaDevicePortProxy>, System.IDisposable, IEnumerator {
    private NmeaDevicePortVector collectionRef;
    private int currentIndex;
    /// <summary>
    /// Holds the element read by the last successful MoveNext, so Current does not call into native
    /// code for the value.
    /// </summary>
    private object currentObject;

    public NmeaDevicePortVectorEnumerator(NmeaDevicePortVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public NmeaDevicePortProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // Uses a fresh Count: after MoveNext returns false the index stays on the last element, so
        // Current still returns it rather than throwing.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (NmeaDevicePortProxy)currentObject;
      }
    }

    // IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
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
      // Only resets the cursor; the vector and its native storage are untouched.
      currentIndex = -1;
      currentObject = null;
    }
  }

  public uint size() {
    uint ret = BrimetoBrasatecGnssPINVOKE.NmeaDevicePortVector_size(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public NmeaDevicePortProxy getitem(int index) {
    int ret = BrimetoBrasatecGnssPINVOKE.NmeaDevicePortVector_getitem(swigCPtr, index);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    // The native int becomes the enum without validation.
    return (NmeaDevicePortProxy)ret;
  }

  public NmeaDevicePortVector() : this(BrimetoBrasatecGnssPINVOKE.new_NmeaDevicePortVector(), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
