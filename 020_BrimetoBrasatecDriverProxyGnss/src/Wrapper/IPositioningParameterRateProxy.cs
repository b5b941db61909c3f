/*
 * Wraps a native positioning-rate parameter. It reads and writes the rate as a PositionRateProxy
 * and lists the rates that are supported. It derives from the general parameter wrapper, which
 * keeps a base-typed pointer and the ownership flag, while this class keeps the pointer used for
 * its own native calls. Every call rethrows a pending native exception before returning.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IPositioningParameterRateProxy : IPositioningParameterProxy {
  /// <summary>
  /// Ownership is cleared before base.Dispose, so the native object is deleted only once, through
  /// this class's delete entry point.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IPositioningParameterRateProxy(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the address after native code converts it to the base type; ownership is
  /// stored in the base.
  /// </summary>
  internal IPositioningParameterRateProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IPositioningParameterRateProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(IPositioningParameterRateProxy obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPositioningParameterRateProxy() {
    Dispose();
  }
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IPositioningParameterRateProxy) {
      IPositioningParameterRateProxy p = (IPositioningParameterRateProxy)obj;
      equal = (p.swigCPtr.Handle).ToInt64() == (swigCPtr.Handle).ToInt64();
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)(swigCPtr.Handle).ToInt64();
  }
  public virtual PositionRateProxy getRate() {
    int ret = BrimetoBrasatecGnssPINVOKE.IPositioningParameterRateProxy_getRate(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    // The integer from native code is cast without a range check.
    return (PositionRateProxy)ret;
  }

  public virtual void setRate(PositionRateProxy rate) {
    // The enum crosses to native code as its plain int value.
    BrimetoBrasatecGnssPINVOKE.IPositioningParameterRateProxy_setRate(swigCPtr, (int)rate);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual PositioningRateVector listSupportedPositionRates() {
    // The list wrapper is created as owning, so disposing or finalizing it frees the native list.
    PositioningRateVector ret = new PositioningRateVector(BrimetoBrasatecGnssPINVOKE.IPositioningParameterRateProxy_listSupportedPositionRates(swigCPtr), true);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
