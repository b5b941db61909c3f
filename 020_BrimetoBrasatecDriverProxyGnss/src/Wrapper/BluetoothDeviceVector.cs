/*
 * Exposes a native vector of Bluetooth device objects to C# as a read-only, enumerable collection.
 * The wrapper keeps a native pointer and an ownership flag. Dispose or the finalizer frees the
 * native vector only when that flag is set. Indexing, Count and enumeration all go through size
 * and getitem, which call into the native library and rethrow any exception the native side left
 * pending. Items come back as BluetoothDeviceProxy wrappers that do not own their native objects.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

//
// A vector of BluetoothDeviceProxy* objects
//
public class BluetoothDeviceVector : IEnumerable<BluetoothDeviceProxy>, IEnumerable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the wrapper cannot be collected while a
  /// native call using it is still running. Dispose sets it back to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native vector. The parameterless constructor sets it;
  /// the internal constructor takes whatever the caller passes.
  /// </summary>
  protected bool swigCMemOwn;

  internal BluetoothDeviceVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(BluetoothDeviceVector obj) {
    // A null wrapper maps to a zero handle, which is what the native call receives in place of a
    // missing vector.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BluetoothDeviceVector() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock stops two Dispose calls on this object from running at once. Clearing the flag
    // before the delete and zeroing the handle afterwards makes any later call, including the
    // finalizer's, skip the delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_BluetoothDeviceVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public BluetoothDeviceProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // Each read is a native call, so the value reflects the vector's size at that moment. The
      // unsigned size is converted to int.
      return (int)size();
    }
  }

  IEnumerator<BluetoothDeviceProxy> IEnumerable<BluetoothDeviceProxy>.GetEnumerator() {
    return new BluetoothDeviceVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new BluetoothDeviceVectorEnumerator(this);
  }

  public BluetoothDeviceVectorEnumerator GetEnumerator() {
    return new BluetoothDeviceVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class BluetoothDeviceVectorEnumerator : IEnumerator<BluetoothDeviceProxy>, System.Collections.IEnumerator
  {
    private BluetoothDeviceVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public BluetoothDeviceVectorEnumerator(BluetoothDeviceVector collection) {
      collectionRef = collection;
      // -1 means "before the first element"; the first MoveNext moves to index 0.
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public BluetoothDeviceProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // MoveNext never moves past the last index, so this throws only if the vector has shrunk
        // since the element was fetched.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (BluetoothDeviceProxy)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      // The size is read again on every step. With two items the index goes -1, 0, 1; the third
      // call sees 2 < 2 as false, returns false and leaves the index at 1.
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
    uint ret = BrimetoBrasatecGnssPINVOKE.BluetoothDeviceVector_size(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BluetoothDeviceProxy getitem(int index) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.BluetoothDeviceVector_getitem(swigCPtr, index);
    // A zero pointer becomes null. Otherwise the item wrapper is created with ownership false, so
    // disposing the item never deletes the native element.
    BluetoothDeviceProxy ret = (cPtr == IntPtr.Zero) ? null : new BluetoothDeviceProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an empty native vector owned by this wrapper.
  /// </summary>
  public BluetoothDeviceVector() : this(BrimetoBrasatecGnssPINVOKE.new_BluetoothDeviceVector(), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
