/*
 * Wraps a native RTK-initialization interface whose single operation, reset, is forwarded through
 * the interop layer. A wrapper is obtained from a generic IBrasatecInterfaceProxy by
 * getBrasatecRTKInitialization and does not own the native object. Dispose, Equals and GetHashCode
 * all work on the stored native pointer.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IBrasatecRTKInitializationProxy : Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// Keeps cPtr for this class's calls, while the base receives the SWIGUpcast pointer for the
  /// common interface.
  /// </summary>
  internal IBrasatecRTKInitializationProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IBrasatecRTKInitializationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IBrasatecRTKInitializationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBrasatecRTKInitializationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // A zero handle means the wrapper was already released, so nothing is deleted again.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IBrasatecRTKInitializationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IBrasatecRTKInitializationProxy)
      equal = (((IBrasatecRTKInitializationProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }
  public virtual void reset() {
    // reset takes no arguments. The result is reported only through an exception rethrown by the
    // following check.
    BrimetoBrasatecGnssPINVOKE.IBrasatecRTKInitializationProxy_reset(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public static IBrasatecRTKInitializationProxy getBrasatecRTKInitialization(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IBrasatecRTKInitializationProxy_getBrasatecRTKInitialization(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy.getCPtr(iObj));
    // A zero pointer yields null. Otherwise the wrapper is non-owning, and disposing it never
    // deletes the native object.
    IBrasatecRTKInitializationProxy ret = (cPtr == IntPtr.Zero) ? null : new IBrasatecRTKInitializationProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
