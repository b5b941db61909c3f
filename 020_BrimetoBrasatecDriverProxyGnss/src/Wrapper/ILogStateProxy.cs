/*
 * Exposes the activity state of a native log entry as a LogActivityStateProxy value, with the same
 * ownership-aware disposal as the other log info wrappers.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILogStateProxy : ILogInfoProxy {
  private HandleRef swigCPtr;

  internal ILogStateProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.ILogStateProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILogStateProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogStateProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ILogStateProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
	  bool equal = false;
	  if (obj is ILogStateProxy)
	      equal = (((ILogStateProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
	  return equal;
  }

  public override int GetHashCode() {
    // Only the low 32 bits of the address take part on 64-bit processes, so 0x100000010 hashes to
    // 0x10; equal wrappers still get equal hashes.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual LogActivityStateProxy getLogActivityState() {
    // The native result is converted by a direct cast, and this code makes no check on its value.
    LogActivityStateProxy ret = (LogActivityStateProxy)BrimetoBrasatecGnssPINVOKE.ILogStateProxy_getLogActivityState(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
