/*
 * Wraps a native session list object behind a managed handle and forwards each call through the
 * interop class. After every native call it checks for an error the native side left pending and
 * rethrows it as a managed exception. The handle and the ownership flag are set once in the
 * internal constructor. Dispose, whether called directly or from the finalizer, deletes the native
 * object only when this wrapper owns it, and every later call uses a zeroed handle.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class SessionListContainerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SessionListContainerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // Passing this to HandleRef keeps the wrapper reachable until a native call that uses the
    // handle returns.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SessionListContainerProxy obj) {
    // A null wrapper maps to a zero handle, so it reaches native calls as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SessionListContainerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete and under the lock, so a second Dispose or the
          // finalizer cannot delete the same native object twice.
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_SessionListContainerProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is SessionListContainerProxy) {
      // Equality is by native address: two wrappers of one native object are equal, and disposed
      // wrappers, which all hold zero, equal each other.
      equal = (((SessionListContainerProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    // In the default unchecked context only the low 32 bits are kept; for example, address
    // 0x100000010 hashes to 16.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public SessionListContainerProxy(LogInfoContainerVector sessionInfoList) : this(BrimetoBrasatecGnssPINVOKE.new_SessionListContainerProxy__SWIG_0(LogInfoContainerVector.getCPtr(sessionInfoList)), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public SessionListContainerProxy() : this(BrimetoBrasatecGnssPINVOKE.new_SessionListContainerProxy__SWIG_1(), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public LogInfoContainerVector getSessionInfo() {
    // The returned vector is marked as owned, so disposing it deletes that native vector.
    LogInfoContainerVector ret = new LogInfoContainerVector(BrimetoBrasatecGnssPINVOKE.SessionListContainerProxy_getSessionInfo(swigCPtr), true);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SessionListContainerProxy(SessionListContainerProxy copyMe) : this(BrimetoBrasatecGnssPINVOKE.new_SessionListContainerProxy__SWIG_2(SessionListContainerProxy.getCPtr(copyMe)), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clearList() {
    BrimetoBrasatecGnssPINVOKE.SessionListContainerProxy_clearList(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addLogInfo(LogInfoContainerProxy logInfo) {
    BrimetoBrasatecGnssPINVOKE.SessionListContainerProxy_addLogInfo(swigCPtr, LogInfoContainerProxy.getCPtr(logInfo));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
