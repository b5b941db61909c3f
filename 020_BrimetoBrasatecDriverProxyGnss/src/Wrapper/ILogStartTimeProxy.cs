/*
 * Gives read-only managed access to a native start-time log entry as a subtype of ILogInfoProxy.
 * Each call passes the stored HandleRef to BrimetoBrasatecGnssPINVOKE, and the HandleRef keeps
 * this wrapper from being collected until the native call completes.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILogStartTimeProxy : ILogInfoProxy {
  private HandleRef swigCPtr;

  internal ILogStartTimeProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.ILogStartTimeProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILogStartTimeProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogStartTimeProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ILogStartTimeProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
	  bool equal = false;
	  // Equality is by native address: two wrappers of the same object compare equal, but an
	  // instance of another type never does, even with the same address.
	  if (obj is ILogStartTimeProxy)
	      equal = (((ILogStartTimeProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
	  return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual long getStartTime() {
    long ret = BrimetoBrasatecGnssPINVOKE.ILogStartTimeProxy_getStartTime(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
