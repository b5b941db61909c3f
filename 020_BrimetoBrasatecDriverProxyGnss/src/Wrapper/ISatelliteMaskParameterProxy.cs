/*
 * Base wrapper for native satellite mask parameters. getType reports which kind a parameter is,
 * and the static getters turn a base wrapper into the matching specific wrapper. Each getter
 * passes the base pointer to a native conversion and returns null when that yields zero. Otherwise
 * it builds a wrapper that does not own the native object. Subclasses share swigCMemOwn, so
 * whichever Dispose clears it first is the only one that deletes.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ISatelliteMaskParameterProxy : global::System.IDisposable {
  /// <summary>
  /// Pointer to the native object as seen through this base type; subclasses keep their own pointer
  /// in a separate private field of the same name.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so each subclass's Dispose can clear it before calling base.Dispose, which then
  /// skips the delete.
  /// </summary>
  protected bool swigCMemOwn;

  internal ISatelliteMaskParameterProxy(IntPtr cPtr, bool cMemoryOwn) {
    // When cMemoryOwn is false, the wrapper only borrows the native object, and Dispose never
    // deletes it.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISatelliteMaskParameterProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer calls the virtual Dispose, so a subclass instance runs its own override first
  /// and reaches this one through base.Dispose.
  /// </summary>
  ~ISatelliteMaskParameterProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ISatelliteMaskParameterProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // After an explicit Dispose this keeps the finalizer from running Dispose a second time.
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISatelliteMaskParameterProxy)
      equal = (((ISatelliteMaskParameterProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Reads the parameter kind from the native side and casts it directly; a caller can use it to
  /// pick which static getter below to try.
  /// </summary>
  public virtual SatelliteMaskParameterTypeProxy getType() {
    SatelliteMaskParameterTypeProxy ret = (SatelliteMaskParameterTypeProxy)BrimetoBrasatecGnssPINVOKE.ISatelliteMaskParameterProxy_getType(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes iObj's base pointer to the native conversion, and a null iObj sends a zero pointer. A
  /// zero result becomes null. Otherwise the new wrapper borrows the native object: if iObj owns
  /// it, disposing iObj while the result is still in use leaves the result pointing at a deleted
  /// object.
  /// </summary>
  public static ISatelliteMaskParameterMinElevationProxy getSatelliteMaskParameterMinElevation(ISatelliteMaskParameterProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ISatelliteMaskParameterProxy_getSatelliteMaskParameterMinElevation(ISatelliteMaskParameterProxy.getCPtr(iObj));
    ISatelliteMaskParameterMinElevationProxy ret = (cPtr == IntPtr.Zero) ? null : new ISatelliteMaskParameterMinElevationProxy(cPtr, false);
    // The wrapper is built before this check, so when an exception is pending it is dropped;
    // because it is non-owning, its finalizer deletes nothing.
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same conversion as getSatelliteMaskParameterMinElevation, yielding a non-owning BeiDou
  /// tracking wrapper or null.
  /// </summary>
  public static ISatelliteMaskParameterTrackBeiDouProxy getSatelliteMaskParameterTrackBeiDou(ISatelliteMaskParameterProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackBeiDou(ISatelliteMaskParameterProxy.getCPtr(iObj));
    ISatelliteMaskParameterTrackBeiDouProxy ret = (cPtr == IntPtr.Zero) ? null : new ISatelliteMaskParameterTrackBeiDouProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same conversion, yielding a non-owning Galileo tracking wrapper or null.
  /// </summary>
  public static ISatelliteMaskParameterTrackGalileoProxy getSatelliteMaskParameterTrackGalileo(ISatelliteMaskParameterProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackGalileo(ISatelliteMaskParameterProxy.getCPtr(iObj));
    ISatelliteMaskParameterTrackGalileoProxy ret = (cPtr == IntPtr.Zero) ? null : new ISatelliteMaskParameterTrackGalileoProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same conversion, yielding a non-owning GLONASS tracking wrapper or null.
  /// </summary>
  public static ISatelliteMaskParameterTrackGLONASSProxy getSatelliteMaskParameterTrackGLONASS(ISatelliteMaskParameterProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackGLONASS(ISatelliteMaskParameterProxy.getCPtr(iObj));
    ISatelliteMaskParameterTrackGLONASSProxy ret = (cPtr == IntPtr.Zero) ? null : new ISatelliteMaskParameterTrackGLONASSProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same conversion, yielding a non-owning QZSS tracking wrapper or null.
  /// </summary>
  public static ISatelliteMaskParameterTrackQZSSProxy getSatelliteMaskParameterTrackQZSS(ISatelliteMaskParameterProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackQZSS(ISatelliteMaskParameterProxy.getCPtr(iObj));
    ISatelliteMaskParameterTrackQZSSProxy ret = (cPtr == IntPtr.Zero) ? null : new ISatelliteMaskParameterTrackQZSSProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same conversion, yielding a non-owning L2C tracking wrapper or null.
  /// </summary>
  public static ISatelliteMaskParameterTrackL2CProxy getSatelliteMaskParameterTrackL2C(ISatelliteMaskParameterProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackL2C(ISatelliteMaskParameterProxy.getCPtr(iObj));
    ISatelliteMaskParameterTrackL2CProxy ret = (cPtr == IntPtr.Zero) ? null : new ISatelliteMaskParameterTrackL2CProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same conversion, yielding a non-owning L5 tracking wrapper or null.
  /// </summary>
  public static ISatelliteMaskParameterTrackL5Proxy getSatelliteMaskParameterTrackL5(ISatelliteMaskParameterProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackL5(ISatelliteMaskParameterProxy.getCPtr(iObj));
    ISatelliteMaskParameterTrackL5Proxy ret = (cPtr == IntPtr.Zero) ? null : new ISatelliteMaskParameterTrackL5Proxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same conversion, yielding a non-owning GPS tracking wrapper or null.
  /// </summary>
  public static ISatelliteMaskParameterTrackGPSProxy getSatelliteMaskParameterTrackGPS(ISatelliteMaskParameterProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackGPS(ISatelliteMaskParameterProxy.getCPtr(iObj));
    ISatelliteMaskParameterTrackGPSProxy ret = (cPtr == IntPtr.Zero) ? null : new ISatelliteMaskParameterTrackGPSProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same conversion, yielding a non-owning SBAS tracking wrapper or null.
  /// </summary>
  public static ISatelliteMaskParameterTrackSBASProxy getSatelliteMaskParameterTrackSBAS(ISatelliteMaskParameterProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackSBAS(ISatelliteMaskParameterProxy.getCPtr(iObj));
    ISatelliteMaskParameterTrackSBASProxy ret = (cPtr == IntPtr.Zero) ? null : new ISatelliteMaskParameterTrackSBASProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same conversion, yielding a non-owning IRNSS tracking wrapper or null.
  /// </summary>
  public static ISatelliteMaskParameterTrackIRNSSProxy getSatelliteMaskParameterTrackIRNSS(ISatelliteMaskParameterProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackIRNSS(ISatelliteMaskParameterProxy.getCPtr(iObj));
    ISatelliteMaskParameterTrackIRNSSProxy ret = (cPtr == IntPtr.Zero) ? null : new ISatelliteMaskParameterTrackIRNSSProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
