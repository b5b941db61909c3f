/*
 * Reads a signed time-to-go value from a native log entry. It uses the same pointer ownership,
 * address equality and native error rethrow as the other log info wrappers.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILogTimeToGoProxy : ILogInfoProxy {
  private HandleRef swigCPtr;

  internal ILogTimeToGoProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.ILogTimeToGoProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILogTimeToGoProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogTimeToGoProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // An owned object is deleted once, and the flag is reset first so any later call skips the
        // delete.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ILogTimeToGoProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
	  bool equal = false;
	  if (obj is ILogTimeToGoProxy)
	      equal = (((ILogTimeToGoProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
	  return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Returns int, so negative values pass through to the caller unchanged.
  /// </summary>
  public virtual int getTime() {
    int ret = BrimetoBrasatecGnssPINVOKE.ILogTimeToGoProxy_getTime(swigCPtr);
    // Checked after the call, so an error is raised instead of the value being returned.
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
