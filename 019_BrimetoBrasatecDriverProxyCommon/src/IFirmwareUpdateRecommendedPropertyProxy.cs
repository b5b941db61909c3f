/*
 * Wraps a native object that is also viewed through the bool sensor property base wrapper. The
 * constructor passes the base class the address returned by the native upcast function and keeps
 * the original address for this class's own calls. Dispose deletes an owned object through this
 * type's native delete entry point, clears its own address, and then runs the base cleanup.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {

using global::System;
using global::System.Runtime.InteropServices;

public class IFirmwareUpdateRecommendedPropertyProxy : IBoolSensorProperty {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base view of the object may sit at a different native address, which is why the upcast
  /// result, not cPtr itself, goes to the base constructor.
  /// </summary>
  public IFirmwareUpdateRecommendedPropertyProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecCommonPINVOKE.IFirmwareUpdateRecommendedPropertyProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IFirmwareUpdateRecommendedPropertyProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Interoperability", "CA1404:CallGetLastErrorImmediatelyAfterPInvoke")]
  ~IFirmwareUpdateRecommendedPropertyProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is inherited from the base wrapper and is cleared here first, so the
        // delete runs at most once.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_IFirmwareUpdateRecommendedPropertyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Base cleanup runs only after this wrapper's address is cleared and the ownership flag is
      // false.
      base.Dispose();
    }
  }

  public override bool Equals(object obj)
  {
    bool equal = false;
    // Compares the derived-type addresses, so two wrappers of the same native object compare
    // equal.
    if (obj is IFirmwareUpdateRecommendedPropertyProxy)
      equal = (((IFirmwareUpdateRecommendedPropertyProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode()
  {
    return (int)(this.swigCPtr.Handle.ToInt64());
  }

}

}
