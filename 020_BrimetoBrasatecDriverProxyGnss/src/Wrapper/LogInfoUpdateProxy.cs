/*
 * Wraps a native log info update. The update is built from a LogInfoContainerProxy, whose native
 * pointer is passed in, and getLogInfoContainer hands the container back. The update owns the
 * native object it creates and deletes it on Dispose.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class LogInfoUpdateProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal LogInfoUpdateProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(LogInfoUpdateProxy obj) {
    if (obj != null)
      return obj.swigCPtr;
    else
      return new HandleRef(null, IntPtr.Zero);
  }

  ~LogInfoUpdateProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_LogInfoUpdateProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is LogInfoUpdateProxy) 
    {
        equal = (((LogInfoUpdateProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int) this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// A null container is passed to native code as a zero handle.
  /// </summary>
  public LogInfoUpdateProxy(LogInfoContainerProxy observations) : this(BrimetoBrasatecGnssPINVOKE.new_LogInfoUpdateProxy(LogInfoContainerProxy.getCPtr(observations)), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public LogInfoContainerProxy getLogInfoContainer() {
    // The returned container is not owned, so disposing it leaves the native container untouched.
    // Its pointer is obtained through this update.
    LogInfoContainerProxy ret = new LogInfoContainerProxy(BrimetoBrasatecGnssPINVOKE.LogInfoUpdateProxy_getLogInfoContainer(swigCPtr), false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
