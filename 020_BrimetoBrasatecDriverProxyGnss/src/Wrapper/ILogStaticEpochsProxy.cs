/*
 * Reads an unsigned epoch count from a native static-epochs log entry through
 * BrimetoBrasatecGnssPINVOKE. The native pointer is held as a HandleRef alongside the base's
 * upcast copy.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILogStaticEpochsProxy : ILogInfoProxy {
  private HandleRef swigCPtr;

  internal ILogStaticEpochsProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.ILogStaticEpochsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILogStaticEpochsProxy obj) {
    // A null wrapper maps to a zero handle, so callers can pass null straight on to native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogStaticEpochsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ILogStaticEpochsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs whether or not a native object was freed, so any explicit Dispose removes the object
      // from finalization.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
	  bool equal = false;
	  if (obj is ILogStaticEpochsProxy)
	      equal = (((ILogStaticEpochsProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
	  return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual uint getEpochs() {
    uint ret = BrimetoBrasatecGnssPINVOKE.ILogStaticEpochsProxy_getEpochs(swigCPtr);
    // A pending native error is rethrown here, and the value just read is dropped.
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
