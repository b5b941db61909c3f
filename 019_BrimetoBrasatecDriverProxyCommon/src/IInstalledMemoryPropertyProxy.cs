/*
 * Wraps a native installed-memory property object, reading its value through the long-valued base
 * class. The constructor hands the base an upcast pointer, Dispose frees the native object only
 * when this wrapper owns it and then chains to the base, and equality follows the native address.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// The installed memory property provides information about how much memory is installed in the instrument.
/// </summary>
public class IInstalledMemoryPropertyProxy : ILongSensorProperty {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer while this class keeps the original one, so the two layers
  /// may hold different addresses for one native object.
  /// </summary>
  public IInstalledMemoryPropertyProxy(System.IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecCommonPINVOKE.IInstalledMemoryPropertyProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IInstalledMemoryPropertyProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IInstalledMemoryPropertyProxy() {
    Dispose();
  }

  /// <summary>
  /// Dispose method
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is the inherited field, so clearing it here makes
          // ILongSensorProperty.Dispose find it false and skip a second delete of the same object.
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_IInstalledMemoryPropertyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IInstalledMemoryPropertyProxy) {
      equal = ((IInstalledMemoryPropertyProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    }
    return equal;
  }
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }
}

}
