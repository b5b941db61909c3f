/*
 * Wraps a native object holding a code string and an antenna id. The public constructors create a
 * new native object, which this wrapper owns and deletes when it is disposed or finalized. Each
 * getter calls the native side through the PINVOKE class, then rethrows any exception that the
 * call left pending.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

public class AdvancedBaseDataProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; when false, the native object belongs elsewhere
  /// and Dispose only drops the handle.
  /// </summary>
  protected bool swigCMemOwn;

  internal AdvancedBaseDataProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AdvancedBaseDataProxy obj) {
    // A null wrapper becomes a zero handle, which the native side receives as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AdvancedBaseDataProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a second Dispose or the finalizer cannot
          // delete the object twice.
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_AdvancedBaseDataProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Suppressing the finalizer after an explicit Dispose keeps the object from being cleaned up
      // again.
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is AdvancedBaseDataProxy)
      equal = (((AdvancedBaseDataProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }
  
  public override int GetHashCode() {
    // The handle value cut down to int; equal handles give equal hashes.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public AdvancedBaseDataProxy(string code, int antennaId) : this(BrimetoBrasatecGnssPINVOKE.new_AdvancedBaseDataProxy__SWIG_0(code, antennaId), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public AdvancedBaseDataProxy(AdvancedBaseDataProxy assignMe) : this(BrimetoBrasatecGnssPINVOKE.new_AdvancedBaseDataProxy__SWIG_1(AdvancedBaseDataProxy.getCPtr(assignMe)), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getCode() {
    string ret = BrimetoBrasatecGnssPINVOKE.AdvancedBaseDataProxy_getCode(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getAntennaId() {
    int ret = BrimetoBrasatecGnssPINVOKE.AdvancedBaseDataProxy_getAntennaId(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
