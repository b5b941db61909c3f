/*
 * Wraps a native extended dilution-of-precision observation. The base
 * IDilutionOfPrecisionObservationProxy gets the upcast pointer, while this class keeps the
 * original pointer for getTDOP and getGDOP. Each getter makes one native call and rethrows any
 * error that native code recorded.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

public class IExtendedDilutionOfPrecisionObservationProxy : IDilutionOfPrecisionObservationProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer and the same ownership flag.
  /// </summary>
  internal IExtendedDilutionOfPrecisionObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IExtendedDilutionOfPrecisionObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  new internal static HandleRef getCPtr(IExtendedDilutionOfPrecisionObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  ~IExtendedDilutionOfPrecisionObservationProxy() {
    Dispose();
  }

  /// <summary>
  /// The inherited ownership flag is cleared after the native delete and before base.Dispose runs.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IExtendedDilutionOfPrecisionObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    var ret = false;
    var o = obj as IExtendedDilutionOfPrecisionObservationProxy;
    if (o != null)
    {
        // Equal only when both wrappers hold the same native pointer; after Dispose, every
        // instance of this type holds zero.
        ret = o.swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
    }
    return ret;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The double comes back unchanged from native code; no range check is applied.
  /// </summary>
  public virtual double getTDOP() {
    double ret = BrimetoBrasatecGnssPINVOKE.IExtendedDilutionOfPrecisionObservationProxy_getTDOP(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getGDOP() {
    double ret = BrimetoBrasatecGnssPINVOKE.IExtendedDilutionOfPrecisionObservationProxy_getGDOP(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
