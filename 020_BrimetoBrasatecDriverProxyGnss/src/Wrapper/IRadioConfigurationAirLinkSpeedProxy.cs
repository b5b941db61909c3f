/*
 * Wraps a native air-link speed setting in a managed object. Each speed query or change calls one
 * native entry point, then rethrows any exception that call left pending. The constructor gives
 * the base class an upcast pointer and keeps the original here, so each level of the hierarchy
 * holds its own typed pointer to the same native object. Dispose releases this level first and
 * then calls base.Dispose.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IRadioConfigurationAirLinkSpeedProxy : IRadioConfigurationGnssProxy {
  /// <summary>
  /// Pointer typed for this level; Dispose sets it to zero so later calls skip the native delete.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer returned by the upcast entry point, which need not equal cPtr;
  /// cMemoryOwn decides whether Dispose calls the native delete.
  /// </summary>
  internal IRadioConfigurationAirLinkSpeedProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IRadioConfigurationAirLinkSpeedProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRadioConfigurationAirLinkSpeedProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRadioConfigurationAirLinkSpeedProxy() {
    Dispose();
  }

  /// <summary>
  /// swigCMemOwn is cleared before the delete, so a second call (for example the finalizer after an
  /// explicit Dispose) never deletes twice.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IRadioConfigurationAirLinkSpeedProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(System.Object obj) {
    bool equal = false;
    if (obj is IRadioConfigurationAirLinkSpeedProxy)
      equal = (((IRadioConfigurationAirLinkSpeedProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    // Casts the pointer to 32 bits, so wrappers that Equals reports equal always produce the same
    // hash.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual IntVectorGNSS listSupportedSpeedRates() {
    // Passing true hands ownership of the returned native vector to IntVectorGNSS, so disposing
    // that vector frees it.
    IntVectorGNSS ret = new IntVectorGNSS(BrimetoBrasatecGnssPINVOKE.IRadioConfigurationAirLinkSpeedProxy_listSupportedSpeedRates(swigCPtr), true);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Answers by calling native code; callers can check a rate with it before calling setSpeed.
  /// </summary>
  public virtual bool isSpeedRateSupported(int speed) {
    bool ret = BrimetoBrasatecGnssPINVOKE.IRadioConfigurationAirLinkSpeedProxy_isSpeedRateSupported(swigCPtr, speed);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int getSpeed() {
    int ret = BrimetoBrasatecGnssPINVOKE.IRadioConfigurationAirLinkSpeedProxy_getSpeed(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setSpeed(int speed) {
    // Any native failure surfaces only through the pending-exception check that follows.
    BrimetoBrasatecGnssPINVOKE.IRadioConfigurationAirLinkSpeedProxy_setSpeed(swigCPtr, speed);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
