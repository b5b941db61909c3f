/*
 * Wraps a native polygonal frame whose shape is a list of vertices held in an angle vector.
 * getVertexList returns that list in a wrapper that owns its native vector, and setVertexList
 * passes a vector's native address to the frame. Ownership and disposal follow the frame wrapper
 * chain, with this level deleting an owned object before IFrameProxy clears its address.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {

using global::System;
using global::System.Runtime.InteropServices;

public class IFramePolygonalProxy : IFrameProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base wrapper is given the upcast frame address; this class keeps the polygonal address for
  /// its vertex calls.
  /// </summary>
  public IFramePolygonalProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecCommonPINVOKE.IFramePolygonalProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IFramePolygonalProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Interoperability", "CA1404:CallGetLastErrorImmediatelyAfterPInvoke")]
  ~IFramePolygonalProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Only an owning wrapper reaches this delete, and the flag is cleared first so the base
          // Dispose does not repeat it.
          BrimetoBrasatecCommonPINVOKE.delete_IFramePolygonalProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Clears the IFrameProxy address after this level is done.
      base.Dispose();
    }
  }

  public override bool Equals(object obj)
  {
    bool equal = false;
    if (obj is IFramePolygonalProxy)
      equal = (((IFramePolygonalProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode()
  {
    return (int)(this.swigCPtr.Handle.ToInt64());
  }

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Interoperability", "CA1404:CallGetLastErrorImmediatelyAfterPInvoke")]
  public virtual HaVaAnglesVector getVertexList() {
    // The vector wrapper is created as owner, so its disposal or finalization deletes the native
    // vector it wraps.
    HaVaAnglesVector ret = new HaVaAnglesVector(BrimetoBrasatecCommonPINVOKE.IFramePolygonalProxy_getVertexList(swigCPtr), true);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Interoperability", "CA1404:CallGetLastErrorImmediatelyAfterPInvoke")]
  public virtual void setVertexList(HaVaAnglesVector vertexList) {
    // A null vector becomes a zero pointer through getCPtr; what native code does with it surfaces
    // through the pending-exception check.
    BrimetoBrasatecCommonPINVOKE.IFramePolygonalProxy_setVertexList(swigCPtr, HaVaAnglesVector.getCPtr(vertexList));
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
