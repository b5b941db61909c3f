/*
 * Wraps a native RTX quick-start interface. Managed calls register state listeners, read the
 * current initialization state, set a reference position, and complete or cancel initialization.
 * Each call forwards this object's handle to a BrimetoBrasatecGnssPINVOKE entry point and then
 * rethrows any error left pending by native code. Lifetime, equality and hashing follow the native
 * pointer, and deletion happens only when this proxy owns the native object.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

public class IBrasatecRTXQuickStartProxy : Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the upcast pointer, while this class keeps the unconverted pointer for its
  /// own entry points.
  /// </summary>
  internal IBrasatecRTXQuickStartProxy (System.IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IBrasatecRTXQuickStartProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IBrasatecRTXQuickStartProxy obj) {
    return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBrasatecRTXQuickStartProxy() {
    Dispose();
  }

  public override void Dispose() {
    // The lock plus the clearing of the ownership flag before the delete ensure the native object
    // is deleted at most once, however many times Dispose runs.
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IBrasatecRTXQuickStartProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IBrasatecRTXQuickStartProxy)
      equal = (((IBrasatecRTXQuickStartProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    // The upper half of a 64-bit handle is truncated, so distinct handles can share a hash.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual void addRTXInitializationStateListener(IRTXInitializationStateListenerProxy listener) {
    BrimetoBrasatecGnssPINVOKE.IBrasatecRTXQuickStartProxy_addRTXInitializationStateListener(swigCPtr, IRTXInitializationStateListenerProxy.getCPtr(listener));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeRTXInitializationStateListener(IRTXInitializationStateListenerProxy listener) {
    BrimetoBrasatecGnssPINVOKE.IBrasatecRTXQuickStartProxy_removeRTXInitializationStateListener(swigCPtr, IRTXInitializationStateListenerProxy.getCPtr(listener));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual RTXInitializationStateProxy getCurrentState() {
    // The native int is cast to the enum without validation, so unknown values pass through as-is.
    RTXInitializationStateProxy ret = (RTXInitializationStateProxy)BrimetoBrasatecGnssPINVOKE.IBrasatecRTXQuickStartProxy_getCurrentState(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void initRTXReferencePosition(CoordinatesProxy coordinates) {
    // The coordinates are passed by handle, so null becomes a zero pointer for native code to
    // handle.
    BrimetoBrasatecGnssPINVOKE.IBrasatecRTXQuickStartProxy_initRTXReferencePosition(swigCPtr, CoordinatesProxy.getCPtr(coordinates));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void completeInitialization() {
    BrimetoBrasatecGnssPINVOKE.IBrasatecRTXQuickStartProxy_completeInitialization(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void cancelInitRTXReferencePosition() {
    BrimetoBrasatecGnssPINVOKE.IBrasatecRTXQuickStartProxy_cancelInitRTXReferencePosition(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public static IBrasatecRTXQuickStartProxy getBrasatecRTXQuickStart(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy iObj) {
    System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IBrasatecRTXQuickStartProxy_getBrasatecRTXQuickStart(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy.getCPtr(iObj));
    // The wrapper is non-owning, so disposing it never deletes the native object. A zero pointer
    // yields null.
    IBrasatecRTXQuickStartProxy ret = (cPtr == System.IntPtr.Zero) ? null : new IBrasatecRTXQuickStartProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
