/*
 * Wraps a native satellite mask that managed code can create, fill with parameters and read back.
 * The public constructor allocates a native mask and owns it, so Dispose or the finalizer deletes
 * it. The internal constructor wraps an existing pointer with whatever ownership the caller
 * passes. Parameters go in one at a time through addParameter and come back together from
 * getParameters.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class SatelliteMaskProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SatelliteMaskProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SatelliteMaskProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SatelliteMaskProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_SatelliteMaskProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is SatelliteMaskProxy)
      equal = (((SatelliteMaskProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The chained constructor has already stored the pointer by the time any native allocation
  /// failure is thrown here.
  /// </summary>
  public SatelliteMaskProxy() : this(BrimetoBrasatecGnssPINVOKE.new_SatelliteMaskProxy(), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void addParameter(ISatelliteMaskParameterProxy parameter) {
    // A null parameter goes to native code as a zero handle rather than failing on the managed
    // side.
    BrimetoBrasatecGnssPINVOKE.SatelliteMaskProxy_addParameter(swigCPtr, ISatelliteMaskParameterProxy.getCPtr(parameter));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual ISatelliteMaskParameterVector getParameters() {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.SatelliteMaskProxy_getParameters(swigCPtr);
    // With true, each call returns a new wrapper that deletes its native vector when disposed.
    ISatelliteMaskParameterVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new ISatelliteMaskParameterVector(cPtr, true);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
