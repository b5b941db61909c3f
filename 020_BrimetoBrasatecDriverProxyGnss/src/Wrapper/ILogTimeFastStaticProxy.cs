/*
 * Reads three unsigned time values, for the 4SV, 5SV and 6SV cases, from a native fast-static log
 * entry. Each getter makes a separate native call followed by its own pending-exception check.
 * Reading all three therefore takes three native round trips, and the values are not fetched
 * together.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILogTimeFastStaticProxy : ILogInfoProxy {
  private HandleRef swigCPtr;

  internal ILogTimeFastStaticProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.ILogTimeFastStaticProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILogTimeFastStaticProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogTimeFastStaticProxy() {
    Dispose();
  }

  public override void Dispose() {
    // Locking on the instance keeps the finalizer and an explicit Dispose from running the release
    // steps at the same time.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ILogTimeFastStaticProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
	  bool equal = false;
	  // Addresses are compared as 64-bit integers, so the check works the same on 32-bit and
	  // 64-bit processes.
	  if (obj is ILogTimeFastStaticProxy)
	      equal = (((ILogTimeFastStaticProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
	  return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual uint getTime4SV() {
    // A native failure surfaces as an exception here, before the value is returned.
    uint ret = BrimetoBrasatecGnssPINVOKE.ILogTimeFastStaticProxy_getTime4SV(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint getTime5SV() {
    uint ret = BrimetoBrasatecGnssPINVOKE.ILogTimeFastStaticProxy_getTime5SV(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint getTime6SV() {
    uint ret = BrimetoBrasatecGnssPINVOKE.ILogTimeFastStaticProxy_getTime6SV(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
