/*
 * Wraps a native RTK connection-status update and exposes only its status, which a native call
 * reads and which is cast to GPRSNtripStartStatusProxy. There is no public constructor, so
 * instances come only from internal code that supplies the pointer and the ownership flag.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class RTKConnectionStatusUpdateProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal RTKConnectionStatusUpdateProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RTKConnectionStatusUpdateProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RTKConnectionStatusUpdateProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_RTKConnectionStatusUpdateProxy(swigCPtr);
        }
        // A zeroed handle makes any later Dispose call skip the native delete.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is RTKConnectionStatusUpdateProxy)
      equal = (((RTKConnectionStatusUpdateProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual GPRSNtripStartStatusProxy getStatus() {
    // The cast does not check the integer against the enum's defined members, so an unknown native
    // code comes through as an unnamed value.
    GPRSNtripStartStatusProxy ret = (GPRSNtripStartStatusProxy)BrimetoBrasatecGnssPINVOKE.RTKConnectionStatusUpdateProxy_getStatus(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
