/*
 * Wraps a native connected-state property as a subclass of IBoolBridgeProperty, inheriting
 * getValue unchanged. The only code it adds is pointer bookkeeping, owner-only deletion in
 * Dispose, and equality by native address.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {
    using System;using System.Runtime.InteropServices;
public class IBridgeConnectedPropertyProxy : IBoolBridgeProperty {
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast before it reaches IBoolBridgeProperty, which upcasts it again for its
  /// own base.
  /// </summary>
  public IBridgeConnectedPropertyProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecCommonPINVOKE.IBridgeConnectedPropertyProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IBridgeConnectedPropertyProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBridgeConnectedPropertyProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_IBridgeConnectedPropertyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // IBoolBridgeProperty.Dispose then sees the shared flag as false. It zeroes its own handle
      // without deleting and continues to its base.
      base.Dispose();
    }
  }

  /// <summary>
  /// Only another IBridgeConnectedPropertyProxy with the same native address compares equal.
  /// </summary>
  public override bool Equals(object obj) {
    bool equals = false;
    if (obj is IBridgeConnectedPropertyProxy) {
      equals = (((IBridgeConnectedPropertyProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    }
    return equals;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

}
}
