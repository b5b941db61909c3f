/*
 * Wraps a native satellites interface. It exposes satellite update listeners, satellite mask
 * parameters and the mask itself, satellite streaming control, per-satellite enabling,
 * supported-type queries and a tracking reset. Every call passes this object's native handle and
 * the handles of proxy arguments to a BrimetoBrasatecGnssPINVOKE entry point, then rethrows any
 * pending native error. Enums cross as ints. Only createSatelliteMaskParameter returns an owning
 * wrapper; the mask, the type lists and the static lookup are wrapped without ownership.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

public class IBrasatecSatellitesProxy : Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the upcast pointer, while this class keeps the unconverted pointer for its
  /// own native calls.
  /// </summary>
  internal IBrasatecSatellitesProxy (System.IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IBrasatecSatellitesProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IBrasatecSatellitesProxy obj) {
    return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBrasatecSatellitesProxy() {
    Dispose();
  }

  public override void Dispose() {
    // Deletion happens at most once: the lock serializes Dispose calls, and the ownership flag is
    // cleared before the delete. A non-owning proxy only zeroes its handle.
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IBrasatecSatellitesProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IBrasatecSatellitesProxy)
      equal = (((IBrasatecSatellitesProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    // The cast keeps only the low 32 bits of the handle, e.g. 0x100000010 hashes to 16.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual void addSatelliteUpdateListener(ISatelliteUpdateListenerProxy listener) {
    BrimetoBrasatecGnssPINVOKE.IBrasatecSatellitesProxy_addSatelliteUpdateListener(swigCPtr, ISatelliteUpdateListenerProxy.getCPtr(listener));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeSatelliteUpdateListener(ISatelliteUpdateListenerProxy listener) {
    BrimetoBrasatecGnssPINVOKE.IBrasatecSatellitesProxy_removeSatelliteUpdateListener(swigCPtr, ISatelliteUpdateListenerProxy.getCPtr(listener));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual SatelliteMaskParameterTypeVector listSupportedSatelliteMaskParameterTypes() {
    // The vector is wrapped with the ownership flag false, the same flag that marks non-owning
    // wrappers elsewhere in this class. The type list below is wrapped the same way.
    SatelliteMaskParameterTypeVector ret = new SatelliteMaskParameterTypeVector(BrimetoBrasatecGnssPINVOKE.IBrasatecSatellitesProxy_listSupportedSatelliteMaskParameterTypes(swigCPtr), false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isSupported(SatelliteMaskParameterTypeProxy type) {
    // This overload checks a mask parameter type. The other overload, picked by argument type,
    // checks a satellite type through a separate native entry point.
    bool ret = BrimetoBrasatecGnssPINVOKE.IBrasatecSatellitesProxy_isSupported__SWIG_0(swigCPtr, (int)type);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ISatelliteMaskParameterProxy createSatelliteMaskParameter(SatelliteMaskParameterTypeProxy satelliteMaskParameterType) {
    System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IBrasatecSatellitesProxy_createSatelliteMaskParameter(swigCPtr, (int)satelliteMaskParameterType);
    // The wrapper is owning, so the caller frees the new parameter through Dispose. A zero pointer
    // yields null.
    ISatelliteMaskParameterProxy ret = (cPtr == System.IntPtr.Zero) ? null : new ISatelliteMaskParameterProxy(cPtr, true);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual SatelliteMaskProxy getSatelliteMask() {
    System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IBrasatecSatellitesProxy_getSatelliteMask(swigCPtr);
    // The wrapper is non-owning, so disposing it leaves the native mask in place. A zero pointer
    // yields null.
    SatelliteMaskProxy ret = (cPtr == System.IntPtr.Zero) ? null : new SatelliteMaskProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setSatelliteMask(SatelliteMaskProxy satelliteMask) {
    // The mask goes across by handle, so a null mask reaches native code as a zero pointer.
    BrimetoBrasatecGnssPINVOKE.IBrasatecSatellitesProxy_setSatelliteMask(swigCPtr, SatelliteMaskProxy.getCPtr(satelliteMask));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void startSatelliteStreaming() {
    BrimetoBrasatecGnssPINVOKE.IBrasatecSatellitesProxy_startSatelliteStreaming(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void stopSatelliteStreaming() {
    BrimetoBrasatecGnssPINVOKE.IBrasatecSatellitesProxy_stopSatelliteStreaming(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setSatelliteEnabled(ISatelliteProxy satellite, bool enabled) {
    // The satellite is passed by handle along with the flag. A null satellite becomes a zero
    // pointer.
    BrimetoBrasatecGnssPINVOKE.IBrasatecSatellitesProxy_setSatelliteEnabled(swigCPtr, ISatelliteProxy.getCPtr(satellite), enabled);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual SatelliteTypeVector listSupportedSatelliteTypes() {
    SatelliteTypeVector ret = new SatelliteTypeVector(BrimetoBrasatecGnssPINVOKE.IBrasatecSatellitesProxy_listSupportedSatelliteTypes(swigCPtr), false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isSupported(SatelliteTypeProxy satelliteType) {
    // Like the other overload, it sends the enum as an int and returns the native answer
    // unchanged.
    bool ret = BrimetoBrasatecGnssPINVOKE.IBrasatecSatellitesProxy_isSupported__SWIG_1(swigCPtr, (int)satelliteType);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void resetSatelliteTracking() {
    BrimetoBrasatecGnssPINVOKE.IBrasatecSatellitesProxy_resetSatelliteTracking(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public static IBrasatecSatellitesProxy getBrasatecSatellites(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy iObj) {
    System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IBrasatecSatellitesProxy_getBrasatecSatellites(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy.getCPtr(iObj));
    // The result is non-owning, so disposing it never deletes the native object. A zero pointer,
    // when the interface is not found, yields null.
    IBrasatecSatellitesProxy ret = (cPtr == System.IntPtr.Zero) ? null : new IBrasatecSatellitesProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
