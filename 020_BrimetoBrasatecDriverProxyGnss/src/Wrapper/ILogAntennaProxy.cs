/*
 * Wraps a native log-info object that exposes an antenna as an IAntennaProxy. The raw pointer is
 * kept here and the upcast pointer in the base part; both share one ownership flag, so Dispose
 * deletes once and the base then only resets its handle.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILogAntennaProxy : ILogInfoProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// Base gets the pointer converted by the upcast call; this class keeps the raw pointer that
  /// getAntenna passes.
  /// </summary>
  internal ILogAntennaProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.ILogAntennaProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILogAntennaProxy obj) {
    return (obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
  }

  ~ILogAntennaProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ILogAntennaProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILogAntennaProxy) {
      equal = (((ILogAntennaProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual IAntennaProxy getAntenna() {
    // No zero check is made, so a wrapper is returned even for a zero native pointer; it is built
    // with ownership false, so disposing it never deletes the antenna.
    IAntennaProxy ret = new IAntennaProxy(BrimetoBrasatecGnssPINVOKE.ILogAntennaProxy_getAntenna(swigCPtr), false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
