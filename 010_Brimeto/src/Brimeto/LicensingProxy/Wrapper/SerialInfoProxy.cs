/*
 * Holds a pointer to one native serial record and forwards each getter to the native library
 * through BrimetoLicensingPINVOKE. After every native call, an exception the native side left
 * pending is thrown instead of returning the result. Whether Dispose hands the record to
 * delete_SerialInfoProxy depends on the ownership flag.
 */
namespace Brimeto.LicensingProxy.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native serial number record: the serial and the status it was read with.
/// </summary>
public class SerialInfoProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose passes the record to delete_SerialInfoProxy and clears this flag first, so
  /// a repeated Dispose cannot delete it twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal SerialInfoProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SerialInfoProxy obj) {
    // A null wrapper reaches native code as a zero pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SerialInfoProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoLicensingPINVOKE.delete_SerialInfoProxy(swigCPtr);
        }
        // The zero handle makes every later Dispose skip the native block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public StatusProxy getStatus() {
    StatusProxy ret = (StatusProxy)BrimetoLicensingPINVOKE.SerialInfoProxy_getStatus(swigCPtr);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getSerial() {
    string ret = BrimetoLicensingPINVOKE.SerialInfoProxy_getSerial(swigCPtr);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
