/*
 * Wraps a native vector of strings. Count asks the native side for the size on every read.
 * Enumeration calls getitem for indices 0 up to Count minus one, so each step is a native call.
 * Dispose follows the ownership rule: it hands the vector to delete_StringVector only when this
 * wrapper owns it, then zeroes the handle.
 */
namespace Brimeto.LicensingProxy.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Native vector of strings; each item is copied into a managed string when read.
/// </summary>
public class StringVector : global::System.Collections.Generic.IEnumerable<string> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal StringVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StringVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StringVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoLicensingPINVOKE.delete_StringVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  public uint size() {
    return BrimetoLicensingPINVOKE.StringVector_size(swigCPtr);
  }

  public string getitem(int index) {
    string ret = BrimetoLicensingPINVOKE.StringVector_getitem(swigCPtr, index);
    // An exception the native call left pending is thrown here instead of returning ret.
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public global::System.Collections.Generic.IEnumerator<string> GetEnumerator() {
    // Count is read again on each pass, so every step asks the native side for the size.
    for (int i = 0; i < Count; i++)
      yield return getitem(i);
  }

  /// <summary>
  /// The non-generic enumerator reuses the generic one.
  /// </summary>
  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }
}

}
