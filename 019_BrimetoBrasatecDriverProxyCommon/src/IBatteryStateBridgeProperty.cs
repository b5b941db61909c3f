/*
 * Wraps a native battery-state bridge property as a subclass of IBridgePropertyProxy. It keeps its
 * own native pointer alongside the upcast pointer held by the base class. getValue reads an int
 * from the native side and casts it to BatteryStateProxy. Dispose deletes this level's native
 * object when owned, then calls the base Dispose.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {
    using System;using System.Runtime.InteropServices;
public class IBatteryStateBridgeProperty : IBridgePropertyProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by the upcast call. This class keeps the
  /// original pointer for its own native calls.
  /// </summary>
  public IBatteryStateBridgeProperty(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecCommonPINVOKE.IBatteryStateBridgeProperty_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IBatteryStateBridgeProperty obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBatteryStateBridgeProperty() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_IBatteryStateBridgeProperty(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The ownership flag is inherited and was cleared above, so the base Dispose sees it as
      // false.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equals = false;
    if (obj is IBatteryStateBridgeProperty) {
      equals = (((IBatteryStateBridgeProperty)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    }
    return equals;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual BatteryStateProxy getValue() {
    int ret = BrimetoBrasatecCommonPINVOKE.IBatteryStateBridgeProperty_getValue(swigCPtr);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    // The int is cast straight to the enum, with no check that it matches a defined member.
    return (BatteryStateProxy)ret;
  }

}
}
