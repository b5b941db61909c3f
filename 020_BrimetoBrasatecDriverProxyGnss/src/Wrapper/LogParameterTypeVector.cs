/*
 * Exposes a native vector of log parameter types as a read-only sequence of LogParameterTypeProxy
 * values. Every access calls BrimetoBrasatecGnssPINVOKE with swigCPtr and then rethrows any
 * exception the native call left pending. Elements arrive as plain ints and are cast to the enum,
 * so no per-element wrapper or ownership flag is involved. The public constructor creates a native
 * vector that this object owns and deletes in Dispose, and the enumerator reads through the
 * indexer one index at a time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

public class LogParameterTypeVector : IEnumerable<LogParameterTypeProxy>, IEnumerable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal LogParameterTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(LogParameterTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LogParameterTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on the instance stops a user call and the finalizer from running the delete at the
    // same time; the handle is then zeroed, so later native calls receive IntPtr.Zero.
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_LogParameterTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public LogParameterTypeProxy this[int index] {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  IEnumerator<LogParameterTypeProxy> IEnumerable<LogParameterTypeProxy>.GetEnumerator() {
    return new LogParameterTypeVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new LogParameterTypeVectorEnumerator(this);
  }

  public LogParameterTypeVectorEnumerator GetEnumerator() {
    return new LogParameterTypeVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class LogParameterTypeVectorEnumerator : IEnumerator<LogParameterTypeProxy>, System.IDisposable, IEnumerator {
    private LogParameterTypeVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public LogParameterTypeVectorEnumerator(LogParameterTypeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public LogParameterTypeProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // Count is read again here, so if the native vector shrank after MoveNext the cached value
        // is refused; on an empty vector Current throws the not-started error because MoveNext
        // never leaves -1.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (LogParameterTypeProxy)currentObject;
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
      // The bound is rechecked against a fresh Count on each call, so elements added during
      // enumeration are still reached.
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
    uint ret = BrimetoBrasatecGnssPINVOKE.LogParameterTypeVector_size(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LogParameterTypeProxy getitem(int index) {
    int ret = BrimetoBrasatecGnssPINVOKE.LogParameterTypeVector_getitem(swigCPtr, index);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    // The native int is cast straight to the enum with no range check, so a value outside the
    // declared members passes through unchanged.
    return (LogParameterTypeProxy)ret;
  }

  public LogParameterTypeVector() : this(BrimetoBrasatecGnssPINVOKE.new_LogParameterTypeVector(), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
