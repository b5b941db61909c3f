/*
 * Wraps a native coordinate triple of latitude, longitude and height, created from three doubles
 * or copied from another wrapper. Each getter reads its value from the native object, so the C#
 * side holds no copy of the numbers. The native object is deleted once, by Dispose or the
 * finalizer, and only when this wrapper owns it.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

//
// A proxy of the Coordinates
//
public class CoordinatesProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The flag decides whether Dispose deletes the native object. Both public constructors pass
  /// true.
  /// </summary>
  internal CoordinatesProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CoordinatesProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CoordinatesProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means the wrapper is already disposed, so repeated calls do nothing.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_CoordinatesProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
      bool equals = false;
      if (obj is CoordinatesProxy) {
          // Equality compares native addresses, not coordinates. Any two disposed wrappers are
          // equal, because both handles are zero.
          equals = (((CoordinatesProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
      }
      return equals;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public CoordinatesProxy(double latitude, double longitude, double height) : this(BrimetoBrasatecGnssPINVOKE.new_CoordinatesProxy__SWIG_0(latitude, longitude, height), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new wrapper owns whatever the native copy call returns, and deletes it when this wrapper
  /// is disposed. A null argument is sent as a zero handle.
  /// </summary>
  public CoordinatesProxy(CoordinatesProxy assignMe) : this(BrimetoBrasatecGnssPINVOKE.new_CoordinatesProxy__SWIG_1(CoordinatesProxy.getCPtr(assignMe)), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getLongitude() {
    double ret = BrimetoBrasatecGnssPINVOKE.CoordinatesProxy_getLongitude(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getLatitude() {
    double ret = BrimetoBrasatecGnssPINVOKE.CoordinatesProxy_getLatitude(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getHeight() {
    double ret = BrimetoBrasatecGnssPINVOKE.CoordinatesProxy_getHeight(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
