/*
 * Wraps a native planar frame, which sits below the polygonal frame wrapper and therefore has two
 * upcast steps: planar to polygonal here, then polygonal to frame in IFramePolygonalProxy. Dispose
 * runs down the same chain and deletes the object at most once, at this level.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {

using global::System;
using global::System.Runtime.InteropServices;

public class IFramePlanarProxy : IFramePolygonalProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// IFramePolygonalProxy receives the polygonal-view address and upcasts it again for IFrameProxy.
  /// </summary>
  public IFramePlanarProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecCommonPINVOKE.IFramePlanarProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IFramePlanarProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Interoperability", "CA1404:CallGetLastErrorImmediatelyAfterPInvoke")]
  ~IFramePlanarProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Clearing the flag first means the polygonal and frame Dispose calls that follow find
          // nothing left to delete.
          BrimetoBrasatecCommonPINVOKE.delete_IFramePlanarProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Continues into IFramePolygonalProxy.Dispose and then IFrameProxy.Dispose, and each level
      // clears its own address.
      base.Dispose();
    }
  }

  public override bool Equals(object obj)
  {
    bool equal = false;
    if (obj is IFramePlanarProxy)
      equal = (((IFramePlanarProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode()
  {
    return (int)(this.swigCPtr.Handle.ToInt64());
  }

}

}
