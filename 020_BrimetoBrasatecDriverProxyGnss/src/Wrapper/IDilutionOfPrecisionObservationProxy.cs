/*
 * Exposes a native dilution-of-precision observation as a subclass of IGNSSObservationProxy. The
 * constructor gives the base a pointer converted by the upcast entry point, while this class keeps
 * the original pointer for its own calls. Dispose releases this level before handing off to
 * base.Dispose. The three getters read HDOP, VDOP and PDOP from the native object.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IDilutionOfPrecisionObservationProxy : IGNSSObservationProxy {
  /// <summary>
  /// Separate from the pointer held by the base class. Equals, GetHashCode and the getters in this
  /// class use this one.
  /// </summary>
  private HandleRef swigCPtr;

  internal
  IDilutionOfPrecisionObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IDilutionOfPrecisionObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDilutionOfPrecisionObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDilutionOfPrecisionObservationProxy() {
    Dispose();
  }

  /// <summary>
  /// The inherited swigCMemOwn is cleared here before base.Dispose runs, so the base sees the flag
  /// as false.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BrimetoBrasatecGnssPINVOKE.delete_IDilutionOfPrecisionObservationProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IDilutionOfPrecisionObservationProxy) {
      equal = (((IDilutionOfPrecisionObservationProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Values come straight from the native call, with no caching or validation on the managed side.
  /// </summary>
  public virtual double getHDOP() {
    double ret = BrimetoBrasatecGnssPINVOKE.IDilutionOfPrecisionObservationProxy_getHDOP(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getVDOP() {
    double ret = BrimetoBrasatecGnssPINVOKE.IDilutionOfPrecisionObservationProxy_getVDOP(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getPDOP() {
    double ret = BrimetoBrasatecGnssPINVOKE.IDilutionOfPrecisionObservationProxy_getPDOP(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
