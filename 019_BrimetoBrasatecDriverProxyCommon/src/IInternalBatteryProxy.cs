/*
 * Wraps a native internal-battery object on top of the IBatteryProxy wrapper and adds no members
 * of its own. The constructor passes the base an upcast pointer, and Dispose frees the native
 * object only when owned, clears the handle, then chains to the base.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Information about the additional battery that is installed internally in the instrument.
/// </summary>
public class IInternalBatteryProxy : IBatteryProxy {
  private HandleRef swigCPtr;

  public IInternalBatteryProxy(System.IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecCommonPINVOKE.IInternalBatteryProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IInternalBatteryProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IInternalBatteryProxy() {
    Dispose();
  }

  /// <summary>
  /// Dispose method
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership before the delete, and the handle after it, lets a later call such
          // as the finalizer pass through without deleting again.
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_IInternalBatteryProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IInternalBatteryProxy) {
      // Equality and hash use the native address, so two wrappers around one native object are
      // equal; the hash keeps only the address's low 32 bits.
      equal = ((IInternalBatteryProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    }
    return equal;
  }
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }
}

}
