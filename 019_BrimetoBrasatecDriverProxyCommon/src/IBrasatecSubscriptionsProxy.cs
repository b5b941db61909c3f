/*
 * Reports a device's subscriptions. listSubscriptions returns the subscription types as an owning
 * vector, and getExpiryDate gives a 64-bit value for one type. getBrasatecSubscriptions converts a
 * general interface proxy into this type without taking ownership.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IBrasatecSubscriptionsProxy : IBrasatecInterfaceProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base holds the upcast address and this class holds the original one, both governed by one
  /// ownership flag.
  /// </summary>
  internal IBrasatecSubscriptionsProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecCommonPINVOKE.IBrasatecSubscriptionsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IBrasatecSubscriptionsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBrasatecSubscriptionsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the shared flag first keeps base.Dispose from deleting the object again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_IBrasatecSubscriptionsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IBrasatecSubscriptionsProxy)
      equal = (((IBrasatecSubscriptionsProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual SubscriptionTypeVector listSubscriptions() {
    global::System.IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.IBrasatecSubscriptionsProxy_listSubscriptions(swigCPtr);
    // The vector owns its native memory, so the caller should dispose it. A zero address yields
    // null.
    SubscriptionTypeVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new SubscriptionTypeVector(cPtr, true);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual long getExpiryDate(SubscriptionTypeProxy subscriptionType) {
    // The raw long from native code is returned unchanged; no conversion to a date type happens
    // here.
    long ret = BrimetoBrasatecCommonPINVOKE.IBrasatecSubscriptionsProxy_getExpiryDate(swigCPtr, (int)subscriptionType);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IBrasatecSubscriptionsProxy getBrasatecSubscriptions(IBrasatecInterfaceProxy iObj) {
    global::System.IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.IBrasatecSubscriptionsProxy_getBrasatecSubscriptions(IBrasatecInterfaceProxy.getCPtr(iObj));
    // The converted proxy does not own the object, so disposing it leaves the native interface
    // alive. A zero address gives null.
    IBrasatecSubscriptionsProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IBrasatecSubscriptionsProxy(cPtr, false);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
