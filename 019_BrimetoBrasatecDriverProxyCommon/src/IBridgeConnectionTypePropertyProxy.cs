/*
 * Wraps a native connection-type property as a subclass of IConnectionTypeBridgeProperty and
 * inherits that class's members. Its own code stores the native pointer, deletes the native object
 * on Dispose when it owns it, and compares instances by native address.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {
    using System;using System.Runtime.InteropServices;
public class IBridgeConnectionTypePropertyProxy : IConnectionTypeBridgeProperty {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the upcast pointer. The original pointer stays here for getCPtr,
  /// Equals and the delete call.
  /// </summary>
  public IBridgeConnectionTypePropertyProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecCommonPINVOKE.IBridgeConnectionTypePropertyProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IBridgeConnectionTypePropertyProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBridgeConnectionTypePropertyProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_IBridgeConnectionTypePropertyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The ownership flag is inherited and is now false, so the base class receives it that way
      // after this level is cleaned up.
      base.Dispose();
    }
  }

  /// <summary>
  /// Equality checks only this class's own pointer, not the base class's pointer.
  /// </summary>
  public override bool Equals(object obj) {
    bool equals = false;
    if (obj is IBridgeConnectionTypePropertyProxy) {
      equals = (((IBridgeConnectionTypePropertyProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    }
    return equals;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

}
}
