/*
 * Wraps a native position-sigma observation. It exposes the north, east and height sigmas, the
 * north-east covariance, and the semi-major axis, semi-minor axis and orientation values. Each
 * getter reads its value through a native call on this class's pointer. If native code left an
 * exception pending, the getter throws it instead of returning. The base class holds a separately
 * converted pointer to the same object together with the ownership flag, and Dispose releases this
 * level before the base level.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IPositionSigmaObservationProxy : IGNSSObservationProxy {
  /// <summary>
  /// The inherited ownership flag is cleared before base.Dispose runs. The base then only zeroes
  /// its own pointer and does not delete the native object a second time.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IPositionSigmaObservationProxy(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// This pointer is used for this class's calls; the base keeps the converted pointer it receives
  /// from the upcast for its own calls.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Native code converts the address to the base type before the base stores it, and that
  /// converted address may differ from cPtr. Ownership is recorded only once, in the base.
  /// </summary>
  internal IPositionSigmaObservationProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IPositionSigmaObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(IPositionSigmaObservationProxy obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPositionSigmaObservationProxy() {
    Dispose();
  }
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IPositionSigmaObservationProxy) {
      IPositionSigmaObservationProxy p = (IPositionSigmaObservationProxy)obj;
      // Equality and hashing use this class's pointer, not the upcast pointer held by the base.
      equal = (p.swigCPtr.Handle).ToInt64() == (swigCPtr.Handle).ToInt64();
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)(swigCPtr.Handle).ToInt64();
  }
  /// <summary>
  /// Like every getter in this class, it returns the value only after the pending-exception check,
  /// so a native failure surfaces as an exception.
  /// </summary>
  public virtual double getSigmaNorth() {
    double ret = BrimetoBrasatecGnssPINVOKE.IPositionSigmaObservationProxy_getSigmaNorth(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getSigmaEast() {
    double ret = BrimetoBrasatecGnssPINVOKE.IPositionSigmaObservationProxy_getSigmaEast(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getSigmaHeight() {
    double ret = BrimetoBrasatecGnssPINVOKE.IPositionSigmaObservationProxy_getSigmaHeight(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getCovarianceNE() {
    double ret = BrimetoBrasatecGnssPINVOKE.IPositionSigmaObservationProxy_getCovarianceNE(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getSemiMajorAxis() {
    double ret = BrimetoBrasatecGnssPINVOKE.IPositionSigmaObservationProxy_getSemiMajorAxis(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getSemiMinorAxis() {
    double ret = BrimetoBrasatecGnssPINVOKE.IPositionSigmaObservationProxy_getSemiMinorAxis(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getOrientation() {
    double ret = BrimetoBrasatecGnssPINVOKE.IPositionSigmaObservationProxy_getOrientation(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
