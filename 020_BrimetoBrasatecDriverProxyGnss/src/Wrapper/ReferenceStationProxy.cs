/*
 * Wraps a native reference-station object and reads its fields one native call at a time.
 * Coordinates and advanced base data come back as new owning wrappers, while name, ID, the
 * advanced-data flag and antenna height come back as plain values. Every call rethrows any
 * exception the native layer left pending. hasAdvancedBaseData is a separate call, and
 * getAdvancedBaseData returns null only when the native pointer is zero.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ReferenceStationProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ReferenceStationProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ReferenceStationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ReferenceStationProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ReferenceStationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ReferenceStationProxy)
      equal = (((ReferenceStationProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual CoordinatesProxy getCoordinates() {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ReferenceStationProxy_getCoordinates(swigCPtr);
    // Each call builds a new owning wrapper, so dispose each result or leave it to the finalizer
    // to release. A zero pointer yields null.
    CoordinatesProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new CoordinatesProxy(cPtr, true);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual AdvancedBaseDataProxy getAdvancedBaseData() {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ReferenceStationProxy_getAdvancedBaseData(swigCPtr);
    // As with getCoordinates, the result is owning and may be null. This getter does not consult
    // hasAdvancedBaseData.
    AdvancedBaseDataProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new AdvancedBaseDataProxy(cPtr, true);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool hasAdvancedBaseData() {
    // The flag is read from the native object on every call and is not cached, so it shows the
    // native state at the moment of the call.
    bool ret = BrimetoBrasatecGnssPINVOKE.ReferenceStationProxy_hasAdvancedBaseData(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getName() {
    string ret = BrimetoBrasatecGnssPINVOKE.ReferenceStationProxy_getName(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getID() {
    string ret = BrimetoBrasatecGnssPINVOKE.ReferenceStationProxy_getID(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getAntennaHeight() {
    // The value is returned as the raw native double; the wrapper applies no unit conversion.
    double ret = BrimetoBrasatecGnssPINVOKE.ReferenceStationProxy_getAntennaHeight(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
