/*
 * Owns a native post-processing base-info object created by the public constructor. A getter and
 * setter carry the baseline length as a double. add sends a satellite-type code as its integer
 * value, and getSupportedSatelliteTypes hands back a vector wrapper. Every native call is followed
 * by a check that rethrows a pending native exception.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class PostProcessingBaseInfoProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native object; it is true for objects made by the public
  /// constructor.
  /// </summary>
  protected bool swigCMemOwn;

  internal PostProcessingBaseInfoProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PostProcessingBaseInfoProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PostProcessingBaseInfoProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_PostProcessingBaseInfoProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is PostProcessingBaseInfoProxy)
      equal = (((PostProcessingBaseInfoProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public PostProcessingBaseInfoProxy() : this(BrimetoBrasatecGnssPINVOKE.new_PostProcessingBaseInfoProxy(), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double getBaselineLength() {
    double ret = BrimetoBrasatecGnssPINVOKE.PostProcessingBaseInfoProxy_getBaselineLength(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setBaselineLength(double baselineLength) {
    BrimetoBrasatecGnssPINVOKE.PostProcessingBaseInfoProxy_setBaselineLength(swigCPtr, baselineLength);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual SatelliteTypeVector getSupportedSatelliteTypes() {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.PostProcessingBaseInfoProxy_getSupportedSatelliteTypes(swigCPtr);
    // The vector wrapper is built with ownership true, so the caller must dispose it, or leave it
    // to the finalizer, to free the native vector. A zero pointer yields null instead of a
    // wrapper.
    SatelliteTypeVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new SatelliteTypeVector(cPtr, true);
    // The wrapper already exists when this check runs. If the check throws, the owning wrapper is
    // dropped and its finalizer later frees the native vector.
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void add(SatelliteTypeProxy satelliteType) {
    // The enum is sent as its underlying integer, and the C# cast does not check that the value is
    // a defined member.
    BrimetoBrasatecGnssPINVOKE.PostProcessingBaseInfoProxy_add(swigCPtr, (int)satelliteType);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
