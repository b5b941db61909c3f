/*
 * Wraps a native bridge property object reached through a raw pointer and forwards calls to native
 * functions through BrimetoBrasatecCommonPINVOKE. An instance either owns its pointer, deleting
 * the native object once on Dispose or finalization, or only borrows it. The static getters pass a
 * possibly null wrapper's pointer to native code and wrap each non-zero result as a borrowing
 * proxy of a more specific property type. After each native call, an exception recorded on the
 * native side is rethrown in managed code before the result is returned.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IBridgePropertyProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; it is protected so derived proxies can
  /// read or change it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Pass cMemoryOwn as false for pointers owned elsewhere. The HandleRef keeps this wrapper
  /// reachable while a native call uses its pointer.
  /// </summary>
  public IBridgePropertyProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IBridgePropertyProxy obj) {
    // A null wrapper becomes a zero handle, so the native function receives a null pointer instead
    // of the call failing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBridgePropertyProxy() {
    // Reusing Dispose means an owning wrapper that was never disposed still deletes its native
    // object.
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a repeated Dispose, or the finalizer after
          // an explicit Dispose, cannot delete the same object twice.
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_IBridgePropertyProxy(swigCPtr);
        }
        // With the handle reset to zero, later Dispose calls skip this block entirely.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IBridgePropertyProxy) {
      // Wrappers are equal when they hold the same native address, whatever their ownership flag.
      equal = (swigCPtr.Handle.ToInt64() == ((IBridgePropertyProxy)obj).swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    // On 64-bit pointers the cast drops the upper 32 bits, but equal handles still give equal
    // hashes, which keeps this consistent with Equals.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual BridgePropertyTypeProxy getBridgePropertyType() {
    int ret = BrimetoBrasatecCommonPINVOKE.IBridgePropertyProxy_getBridgePropertyType(swigCPtr);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    // The native int is cast without a range check, so a value matching no member comes back as an
    // unnamed enum value.
    return (BridgePropertyTypeProxy)ret;
  }

  public static IBridgePowerLevelPropertyProxy getBridgePowerLevelProperty(IBridgePropertyProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.IBridgePropertyProxy_getBridgePowerLevelProperty(IBridgePropertyProxy.getCPtr(iObj));
    // The new wrapper borrows the pointer, so disposing it leaves the native object alive; a zero
    // pointer yields null.
    IBridgePowerLevelPropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new IBridgePowerLevelPropertyProxy(cPtr, false);
    // If an exception is pending, the wrapper just built is dropped, and because it owns nothing
    // its finalizer deletes nothing.
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IBridgeConnectedPropertyProxy getBridgeConnectedProperty(IBridgePropertyProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.IBridgePropertyProxy_getBridgeConnectedProperty(IBridgePropertyProxy.getCPtr(iObj));
    IBridgeConnectedPropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new IBridgeConnectedPropertyProxy(cPtr, false);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IBridgePowerSourcePropertyProxy getBridgePowerSourceProperty(IBridgePropertyProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.IBridgePropertyProxy_getBridgePowerSourceProperty(IBridgePropertyProxy.getCPtr(iObj));
    IBridgePowerSourcePropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new IBridgePowerSourcePropertyProxy(cPtr, false);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IBridgePowerStatePropertyProxy getBridgePowerStateProperty(IBridgePropertyProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.IBridgePropertyProxy_getBridgePowerStateProperty(IBridgePropertyProxy.getCPtr(iObj));
    IBridgePowerStatePropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new IBridgePowerStatePropertyProxy(cPtr, false);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IBridgeFirmwarePropertyProxy getBridgeFirmwareProperty(IBridgePropertyProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.IBridgePropertyProxy_getBridgeFirmwareProperty(IBridgePropertyProxy.getCPtr(iObj));
    IBridgeFirmwarePropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new IBridgeFirmwarePropertyProxy(cPtr, false);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IBridgeConnectionTypePropertyProxy getBridgeConnectionTypeProperty(IBridgePropertyProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.IBridgePropertyProxy_getBridgeConnectionTypeProperty(IBridgePropertyProxy.getCPtr(iObj));
    IBridgeConnectionTypePropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new IBridgeConnectionTypePropertyProxy(cPtr, false);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IBridgeSerialNumberPropertyProxy getBridgeSerialNumberProperty(IBridgePropertyProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.IBridgePropertyProxy_getBridgeSerialNumberProperty(IBridgePropertyProxy.getCPtr(iObj));
    IBridgeSerialNumberPropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new IBridgeSerialNumberPropertyProxy(cPtr, false);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IBridgeVersionPropertyProxy getBridgeVersionProperty(IBridgePropertyProxy iObj) {
    // Follows the same borrow, null-on-zero and pending-exception steps as the getters above.
    IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.IBridgePropertyProxy_getBridgeVersionProperty(IBridgePropertyProxy.getCPtr(iObj));
    IBridgeVersionPropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new IBridgeVersionPropertyProxy(cPtr, false);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
