/*
 * Wraps a native internal-antenna object as a subclass of IAntennaProxy, adding only lifetime
 * handling of its own. getAntennaInternal reaches it from an IAntennaProxy through a native cast
 * and returns null when that cast gives a zero pointer.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IAntennaInternalProxy : IAntennaProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// swigCPtr keeps the derived pointer, while the base receives the pointer converted by the
  /// native upcast.
  /// </summary>
  internal IAntennaInternalProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IAntennaInternalProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IAntennaInternalProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IAntennaInternalProxy() {
    Dispose();
  }

  /// <summary>
  /// Ownership is dropped here first, so base.Dispose never deletes the same native object a second
  /// time.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IAntennaInternalProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IAntennaInternalProxy)
      equal = (((IAntennaInternalProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public static IAntennaInternalProxy getAntennaInternal(IAntennaProxy iObj) {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IAntennaInternalProxy_getAntennaInternal(IAntennaProxy.getCPtr(iObj));
    // The wrapper is non-owning, so the native object stays owned by whoever owns iObj.
    IAntennaInternalProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IAntennaInternalProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
