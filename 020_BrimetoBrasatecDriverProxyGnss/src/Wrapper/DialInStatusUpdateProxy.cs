/*
 * Wraps a native dial-in status update object and reads its dial status through a native call,
 * rethrowing any error the native side reports; identity, equality and hashing all come from the
 * native pointer it holds.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class DialInStatusUpdateProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DialInStatusUpdateProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DialInStatusUpdateProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DialInStatusUpdateProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_DialInStatusUpdateProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Two wrappers are equal when they hold the same native pointer, whatever the contents; two
  /// disposed wrappers both hold zero and so compare equal.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is DialInStatusUpdateProxy)
      equal = (((DialInStatusUpdateProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    // The pointer is truncated to 32 bits, but equal pointers still give equal hashes, which keeps
    // this consistent with Equals.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual GSMModemDialStatusProxy getStatus() {
    GSMModemDialStatusProxy ret = (GSMModemDialStatusProxy)BrimetoBrasatecGnssPINVOKE.DialInStatusUpdateProxy_getStatus(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
