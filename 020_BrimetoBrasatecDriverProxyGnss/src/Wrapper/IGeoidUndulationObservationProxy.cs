/*
 * Wraps a native geoid undulation observation. The base IGNSSObservationProxy gets the upcast
 * pointer, while this class keeps the original pointer for getDeviation, which rethrows any error
 * that native code recorded.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

public class IGeoidUndulationObservationProxy : IGNSSObservationProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer and the same ownership flag.
  /// </summary>
  internal IGeoidUndulationObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IGeoidUndulationObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  new internal static HandleRef getCPtr(IGeoidUndulationObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  ~IGeoidUndulationObservationProxy() {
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
          BrimetoBrasatecGnssPINVOKE.delete_IGeoidUndulationObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    var ret = false;
    var o = obj as IGeoidUndulationObservationProxy;
    if (o != null)
    {
        ret = o.swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
    }
    return ret;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The double comes back unchanged from native code; no range or unit conversion is applied.
  /// </summary>
  public virtual double getDeviation() {
    double ret = BrimetoBrasatecGnssPINVOKE.IGeoidUndulationObservationProxy_getDeviation(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
