/*
 * Wraps a native boolean bridge property as a subclass of IBridgePropertyProxy. getValue reads the
 * current value through the native call and rethrows any pending native exception. Disposal
 * deletes this level's native object when owned, clears the shared ownership flag, zeroes the
 * handle and then runs the base Dispose.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {
    using System;using System.Runtime.InteropServices;
public class IBoolBridgeProperty : IBridgePropertyProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to the base class, and the original pointer is kept here for getValue
  /// and the delete call.
  /// </summary>
  public IBoolBridgeProperty(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecCommonPINVOKE.IBoolBridgeProperty_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IBoolBridgeProperty obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBoolBridgeProperty() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_IBoolBridgeProperty(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The shared flag is already false by this point, so the base class receives it that way.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equals = false;
    if (obj is IBoolBridgeProperty) {
      equals = (((IBoolBridgeProperty)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    }
    return equals;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// virtual, so subclasses such as IBridgeConnectedPropertyProxy can override it. Each call reads
  /// the value from the native side and does not cache it.
  /// </summary>
  public virtual bool getValue() {
    bool ret = BrimetoBrasatecCommonPINVOKE.IBoolBridgeProperty_getValue(swigCPtr);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
