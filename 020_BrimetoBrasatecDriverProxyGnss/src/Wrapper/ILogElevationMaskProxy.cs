/*
 * Wraps a native elevation-mask log-info object so managed code can read its mask value, sharing
 * the ownership flag of the ILogInfoProxy base.
 */
using System;
using System.Runtime.InteropServices;


namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;



public class ILogElevationMaskProxy : ILogInfoProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by ILogElevationMaskProxy_SWIGUpcast, while this class
  /// keeps the unconverted pointer for its own native calls.
  /// </summary>
  internal ILogElevationMaskProxy(IntPtr cPtr, bool cMemoryOwn)
    : base(BrimetoBrasatecGnssPINVOKE.ILogElevationMaskProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILogElevationMaskProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogElevationMaskProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Clearing the shared ownership flag before deleting means base.Dispose below sees false
          // and deletes nothing, so the native object is freed once.
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ILogElevationMaskProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }


  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILogElevationMaskProxy) {
      equal = (((ILogElevationMaskProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// An exception recorded by the native call is rethrown here instead of the value being returned.
  /// </summary>
  public virtual double getElevationMask() {
    double ret = BrimetoBrasatecGnssPINVOKE.ILogElevationMaskProxy_getElevationMask(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
