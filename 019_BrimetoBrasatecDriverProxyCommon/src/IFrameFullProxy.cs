/*
 * Wraps a native full frame, a frame subtype that adds no operations of its own here. It holds the
 * full-frame native address, while the base wrapper holds the upcast address, and it follows the
 * same ownership and address-equality rules as the other frame wrappers.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {

using global::System;
using global::System.Runtime.InteropServices;

public class IFrameFullProxy : IFrameProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the address converted by the native upcast, since its view of the object may
  /// sit at a different address.
  /// </summary>
  public IFrameFullProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecCommonPINVOKE.IFrameFullProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IFrameFullProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Interoperability", "CA1404:CallGetLastErrorImmediatelyAfterPInvoke")]
  ~IFrameFullProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Deleted through the full-frame entry point, and only while this wrapper still owns the
          // object.
          BrimetoBrasatecCommonPINVOKE.delete_IFrameFullProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The ownership flag is false by now, so IFrameProxy.Dispose only clears the base address.
      base.Dispose();
    }
  }

  public override bool Equals(object obj)
  {
    bool equal = false;
    if (obj is IFrameFullProxy)
      equal = (((IFrameFullProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode()
  {
    return (int)(this.swigCPtr.Handle.ToInt64());
  }

}

}
