/*
 * Base wrapper for a native RTK feature: it holds the native pointer and an ownership flag, and
 * reads the feature's type. Two static methods turn a feature into its user identification or PPP
 * wrapper, returning null when the native call yields no pointer. Derived wrappers pass an upcast
 * pointer to this constructor and keep their own pointer alongside it.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IRTKFeatureProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IRTKFeatureProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRTKFeatureProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRTKFeatureProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes. Non-owning wrappers, such as those from the vector or
        // the static conversions, just drop their handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IRTKFeatureProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
      bool equals = false;
      if (obj is IRTKFeatureProxy)
		equals = ((IRTKFeatureProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
      return equals; 
  }

  public override int GetHashCode() {
     return (int) this.swigCPtr.Handle.ToInt64();
  }

  public virtual RTKFeatureTypeProxy getType() {
    // The native integer is cast straight to the enum, so a value matching no named member stays
    // as a bare number.
    RTKFeatureTypeProxy ret = (RTKFeatureTypeProxy)BrimetoBrasatecGnssPINVOKE.IRTKFeatureProxy_getType(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IRTKFeatureUserIdentificationProxy getRTKFeatureUserIdentification(IRTKFeatureProxy iObj) {
    // A null argument is passed on as a zero pointer through getCPtr.
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IRTKFeatureProxy_getRTKFeatureUserIdentification(IRTKFeatureProxy.getCPtr(iObj));
    // A zero pointer gives null. Otherwise the new wrapper does not own, so disposing it leaves
    // the native feature alive.
    IRTKFeatureUserIdentificationProxy ret = (cPtr == IntPtr.Zero) ? null : new IRTKFeatureUserIdentificationProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IRTKFeaturePPPProxy getRTKFeaturePPP(IRTKFeatureProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IRTKFeatureProxy_getRTKFeaturePPP(IRTKFeatureProxy.getCPtr(iObj));
    // Same rule as above: a zero pointer gives null, and any wrapper returned here never deletes
    // the native PPP feature.
    IRTKFeaturePPPProxy ret = (cPtr == IntPtr.Zero) ? null : new IRTKFeaturePPPProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
