/*
 * Wraps a native user object so managed code can read its name, tokens, TID, detail values and
 * token age. Each getter passes the held handle to BrimetoLicensingPINVOKE and, if the native call
 * left an exception pending, throws it instead of returning. Dispose, called directly or by the
 * finalizer, deletes the native object only when this wrapper owns it.
 */
namespace Brimeto.LicensingProxy.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IBrimetoUserProxy : IDisposable {
  /// <summary>
  /// Held as a HandleRef so the wrapper stays reachable, and its finalizer cannot run, while a
  /// native call is using the pointer. It is reset to zero after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object. It is cleared before the delete, so a second
  /// Dispose cannot free it again.
  /// </summary>
  private bool swigCMemOwnBase;

  internal IBrimetoUserProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IBrimetoUserProxy obj) {
    // A null wrapper becomes a zero pointer for native calls rather than throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBrimetoUserProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          BrimetoLicensingPINVOKE.delete_IBrimetoUserProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual string getName() {
    string ret = BrimetoLicensingPINVOKE.IBrimetoUserProxy_getName(swigCPtr);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getAccessToken() {
    string ret = BrimetoLicensingPINVOKE.IBrimetoUserProxy_getAccessToken(swigCPtr);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getTID() {
    string ret = BrimetoLicensingPINVOKE.IBrimetoUserProxy_getTID(swigCPtr);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getDetail(string key) {
    string ret = BrimetoLicensingPINVOKE.IBrimetoUserProxy_getDetail(swigCPtr, key);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual long tokenAgeMillisec() {
    long ret = BrimetoLicensingPINVOKE.IBrimetoUserProxy_tokenAgeMillisec(swigCPtr);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getRefreshToken() {
    string ret = BrimetoLicensingPINVOKE.IBrimetoUserProxy_getRefreshToken(swigCPtr);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
