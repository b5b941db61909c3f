/*
 * Reads an unsigned time value from a native log entry as a subtype of ILogInfoProxy. Dispose
 * releases the native object only when this wrapper was created as its owner.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILogTimeProxy : ILogInfoProxy {
  private HandleRef swigCPtr;

  internal ILogTimeProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.ILogTimeProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    // The pointer before upcasting is kept here for this class's own native calls.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILogTimeProxy obj) {
    // A null argument gives a zero handle, so native code receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogTimeProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ILogTimeProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
	  bool equal = false;
	  if (obj is ILogTimeProxy)
	      equal = (((ILogTimeProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
	  return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual uint getTime() {
    // The result is unsigned, unlike the signed value of ILogTimeToGoProxy.getTime.
    uint ret = BrimetoBrasatecGnssPINVOKE.ILogTimeProxy_getTime(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
