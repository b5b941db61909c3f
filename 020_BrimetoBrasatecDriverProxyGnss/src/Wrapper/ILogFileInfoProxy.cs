/*
 * Wraps a native file log-info object and exposes its receiver file information as a separately
 * owned ReceiverFileInfoProxy.
 */
using System;
using System.Runtime.InteropServices;


namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;



public class ILogFileInfoProxy : ILogInfoProxy {
  private HandleRef swigCPtr;

  internal ILogFileInfoProxy(IntPtr cPtr, bool cMemoryOwn)
    : base(BrimetoBrasatecGnssPINVOKE.ILogFileInfoProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument yields a zero handle rather than throwing, so a missing proxy can still be
  /// passed to native code.
  /// </summary>
  internal static HandleRef getCPtr(ILogFileInfoProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogFileInfoProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ILogFileInfoProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }


  /// <summary>
  /// Only another ILogFileInfoProxy can be equal; a plain ILogInfoProxy wrapping the same native
  /// object returns false because the type test fails first.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILogFileInfoProxy) {
      equal = (((ILogFileInfoProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual ReceiverFileInfoProxy getReceiverFileInfo() {
    // Passing true makes the returned proxy own the native result, so its Dispose or finalizer
    // deletes it independently of this object.
    ReceiverFileInfoProxy ret = new ReceiverFileInfoProxy(BrimetoBrasatecGnssPINVOKE.ILogFileInfoProxy_getReceiverFileInfo(swigCPtr), true);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
