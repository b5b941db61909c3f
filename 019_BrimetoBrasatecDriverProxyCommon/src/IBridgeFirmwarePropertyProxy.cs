/*
 * Wraps a native firmware property as a subclass of IStringBridgeProperty and inherits that
 * class's members. It adds pointer bookkeeping, owner-only deletion during Dispose, and equality
 * and hashing by native address.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {
    using System;using System.Runtime.InteropServices;
public class IBridgeFirmwarePropertyProxy : IStringBridgeProperty {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to IStringBridgeProperty, and this class keeps the original pointer
  /// for its own calls.
  /// </summary>
  public IBridgeFirmwarePropertyProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecCommonPINVOKE.IBridgeFirmwarePropertyProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IBridgeFirmwarePropertyProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBridgeFirmwarePropertyProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_IBridgeFirmwarePropertyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The inherited ownership flag was cleared above, so the base class sees it as false when
      // its Dispose runs.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equals = false;
    if (obj is IBridgeFirmwarePropertyProxy) {
      equals = (((IBridgeFirmwarePropertyProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    }
    return equals;
  }

  /// <summary>
  /// Only the low 32 bits of a 64-bit address are kept, so equal objects hash the same but unequal
  /// ones may collide.
  /// </summary>
  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

}
}
