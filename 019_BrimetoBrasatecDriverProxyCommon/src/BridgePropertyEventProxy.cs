/*
 * Wraps a native event object that holds a bridge property, keeping its native address in a
 * HandleRef plus a flag saying whether this wrapper must delete it. The constructor that takes an
 * IBridgePropertyProxy creates a new native object that this wrapper owns. Dispose, called
 * directly or from the finalizer, deletes that object at most once and then zeroes the handle.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {
    using System;using System.Runtime.InteropServices;
public class BridgePropertyEventProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public BridgePropertyEventProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(BridgePropertyEventProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BridgePropertyEventProxy() {
    Dispose();
  }

  /// <summary>
  /// Runs under a lock on the instance. The flag is cleared before the delete call, so a second
  /// Dispose, including the finalizer's, does not delete again. The handle is zeroed even when the
  /// wrapper never owned it.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_BridgePropertyEventProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Equality compares native addresses, so two separate wrappers over the same native object are
  /// equal.
  /// </summary>
  public override bool Equals(object obj) {
    bool equals = false;
    if (obj is BridgePropertyEventProxy) {
      equals = (((BridgePropertyEventProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    }
    return equals;
  }

  public override int GetHashCode() {
    // On 64-bit pointers the cast keeps only the low 32 bits, so distinct objects can produce the
    // same hash.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public BridgePropertyEventProxy(IBridgePropertyProxy bridgeProperty) : this(BrimetoBrasatecCommonPINVOKE.new_BridgePropertyEventProxy(IBridgePropertyProxy.getCPtr(bridgeProperty)), true) {
    // The native call records any failure instead of throwing, so it is checked and rethrown here
    // before the wrapper is used.
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public IBridgePropertyProxy getBridgeProperty() {
    // The returned wrapper is built with ownership false, so disposing it never deletes the native
    // property.
    IBridgePropertyProxy ret = new IBridgePropertyProxy(BrimetoBrasatecCommonPINVOKE.BridgePropertyEventProxy_getBridgeProperty(swigCPtr), false);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
