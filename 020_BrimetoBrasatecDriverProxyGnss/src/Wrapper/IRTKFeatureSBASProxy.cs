/*
 * Wraps a native SBAS RTK-feature object with no extra operations. It keeps its own typed pointer
 * alongside the upcast pointer held by the RTK feature base, and frees it on Dispose or
 * finalization.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IRTKFeatureSBASProxy : IRTKFeatureProxy {
  private HandleRef swigCPtr;

  internal IRTKFeatureSBASProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssApiPINVOKE.IRTKFeatureSBAS_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRTKFeatureSBASProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRTKFeatureSBASProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssApiPINVOKE.delete_IRTKFeatureSBAS(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    return (obj is IRTKFeatureSBASProxy) && (swigCPtr.Handle == ((IRTKFeatureSBASProxy)obj).swigCPtr.Handle);
  }

  public override int GetHashCode() {
    // Hashes the same native address that Equals compares, so equal proxies always share a hash
    // code.
    return swigCPtr.Handle.GetHashCode();
  }

}

}
