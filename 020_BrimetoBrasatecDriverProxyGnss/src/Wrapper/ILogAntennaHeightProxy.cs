/*
 * Wraps a native log-info object that exposes an antenna height configuration for reading only.
 * Its raw pointer stays here and the upcast pointer in the base part, with one shared ownership
 * flag so Dispose deletes the native object once.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILogAntennaHeightProxy : ILogInfoProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// Base gets the upcast pointer; the getter below uses the raw pointer kept here.
  /// </summary>
  internal ILogAntennaHeightProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.ILogAntennaHeightProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILogAntennaHeightProxy obj) {
    return (obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
  }

  ~ILogAntennaHeightProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ILogAntennaHeightProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILogAntennaHeightProxy) {
      equal = (((ILogAntennaHeightProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual AntennaHeightConfigurationProxy getHeightConfiguration() {
    // Unlike the parameter variant, this builds the wrapper without testing for a zero pointer, so
    // the result is never null even when native code returns zero. Ownership is false, so
    // disposing it deletes nothing.
    AntennaHeightConfigurationProxy ret = new AntennaHeightConfigurationProxy(BrimetoBrasatecGnssPINVOKE.ILogAntennaHeightProxy_getHeightConfiguration(swigCPtr), false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
