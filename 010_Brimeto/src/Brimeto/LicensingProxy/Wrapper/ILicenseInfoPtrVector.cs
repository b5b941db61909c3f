/*
 * Presents a native vector of licence pointers as a lazy managed sequence. Count and getitem go
 * straight to native calls, and the enumerator wraps each item only as it is reached. Items are
 * wrapped as non-owners, so disposing one leaves the native licence in place.
 */
namespace Brimeto.LicensingProxy.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Native vector of licence pointers. Its items are not owned and must not outlive the vector.
/// </summary>
public class ILicenseInfoPtrVector : global::System.Collections.Generic.IEnumerable<ILicenseInfoProxy> {
  private HandleRef swigCPtr;
  /// <summary>
  /// When set, Dispose deletes the native vector; it is cleared first so a second Dispose does not
  /// delete again.
  /// </summary>
  protected bool swigCMemOwn;

  internal ILicenseInfoPtrVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~ILicenseInfoPtrVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoLicensingPINVOKE.delete_ILicenseInfoPtrVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int Count {
    get {
      // The native size is unsigned; the cast to int is unchecked in the default context.
      return (int)size();
    }
  }

  public uint size() {
    return BrimetoLicensingPINVOKE.ILicenseInfoPtrVector_size(swigCPtr);
  }

  public ILicenseInfoProxy getitem(int index) {
    IntPtr cPtr = BrimetoLicensingPINVOKE.ILicenseInfoPtrVector_getitem(swigCPtr, index);
    // The item is wrapped with ownership false, so the vector keeps the native licence and
    // disposing the returned wrapper only zeroes its handle.
    ILicenseInfoProxy ret = (cPtr == IntPtr.Zero) ? null : new ILicenseInfoProxy(cPtr, false);
    // A native failure for this index is recorded as pending and rethrown here, after the wrapper
    // has been built.
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public global::System.Collections.Generic.IEnumerator<ILicenseInfoProxy> GetEnumerator() {
    // Count is reread on every step, as in the other vectors.
    for (int i = 0; i < Count; i++)
      yield return getitem(i);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }
}

}
