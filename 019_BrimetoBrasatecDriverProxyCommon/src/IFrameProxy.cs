/*
 * Base wrapper for every frame kind: it holds a native frame address and a flag that says whether
 * disposal deletes that frame. Instance methods ask native code to compare frames, report the
 * frame type, or clone the frame, and each rethrows any pending native error as a managed
 * exception. Static getters take any frame wrapper and return a typed wrapper, such as a dome,
 * rectangular or polygonal frame, or its bounds or vertical limits. These typed wrappers do not
 * own their native objects, and a getter returns null when native code returns a zero pointer.
 * Derived wrappers pass upcast addresses into this class and clear the ownership flag before
 * calling this Dispose.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {

using global::System;
using global::System.Runtime.InteropServices;

public class IFrameProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so each derived wrapper can clear it in its own Dispose before calling this one,
  /// which prevents a second delete.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2225:OperatorOverloadsHaveNamedAlternates")]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Interoperability", "CA1404:CallGetLastErrorImmediatelyAfterPInvoke")]
  public IFrameProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IFrameProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Interoperability", "CA1404:CallGetLastErrorImmediatelyAfterPInvoke")]
  ~IFrameProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Reached only by an owning wrapper that no derived Dispose has already handled.
          BrimetoBrasatecCommonPINVOKE.delete_IFrameProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj)
  {
    bool equal = false;
    // Compares native addresses only; use equals below to have native code compare two frames.
    if (obj is IFrameProxy)
      equal = (((IFrameProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode()
  {
    return (int)(this.swigCPtr.Handle.ToInt64());
  }

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Interoperability", "CA1404:CallGetLastErrorImmediatelyAfterPInvoke")]
  public virtual bool equals(IFrameProxy frame) {
    // Unlike Equals, both frames are passed to native code and its answer is returned; a null
    // frame is passed as a zero pointer.
    bool ret = BrimetoBrasatecCommonPINVOKE.IFrameProxy_equals(swigCPtr, IFrameProxy.getCPtr(frame));
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Interoperability", "CA1404:CallGetLastErrorImmediatelyAfterPInvoke")]
  public virtual FrameTypeProxy getFrameType() {
    int ret = BrimetoBrasatecCommonPINVOKE.IFrameProxy_getFrameType(swigCPtr);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    // The native int is cast straight to FrameTypeProxy, so a number with no named member still
    // comes back as that enum value.
    return (FrameTypeProxy)ret;
  }

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Interoperability", "CA1404:CallGetLastErrorImmediatelyAfterPInvoke")]
  public virtual IFrameProxy clone() {
    IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.IFrameProxy_clone(swigCPtr);
    // The wrapper owns the result, so disposing it deletes the native clone. The result is typed
    // as this base wrapper, so subtype operations need one of the static getters below.
    IFrameProxy ret = (cPtr == IntPtr.Zero) ? null : new IFrameProxy(cPtr, true);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Interoperability", "CA1404:CallGetLastErrorImmediatelyAfterPInvoke")]
  public static IFrameBoundsProxy getFrameBounds(IFrameProxy iObj) {
    // Example: a nonzero result gives an IFrameBoundsProxy that deletes nothing when disposed,
    // while a zero result gives null. Every static getter below follows this pattern.
    IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.IFrameProxy_getFrameBounds(IFrameProxy.getCPtr(iObj));
    IFrameBoundsProxy ret = (cPtr == IntPtr.Zero) ? null : new IFrameBoundsProxy(cPtr, false);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Interoperability", "CA1404:CallGetLastErrorImmediatelyAfterPInvoke")]
  public static IFrameVerticalLimitsProxy getFrameVerticalLimits(IFrameProxy iObj) {
    // Returns a non-owning vertical-limits wrapper, or null for a zero pointer.
    IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.IFrameProxy_getFrameVerticalLimits(IFrameProxy.getCPtr(iObj));
    IFrameVerticalLimitsProxy ret = (cPtr == IntPtr.Zero) ? null : new IFrameVerticalLimitsProxy(cPtr, false);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Interoperability", "CA1404:CallGetLastErrorImmediatelyAfterPInvoke")]
  public static IFrameRectangularProxy getFrameRectangular(IFrameProxy iObj) {
    // Returns a non-owning rectangular view; it does not delete the native object when disposed.
    IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.IFrameProxy_getFrameRectangular(IFrameProxy.getCPtr(iObj));
    IFrameRectangularProxy ret = (cPtr == IntPtr.Zero) ? null : new IFrameRectangularProxy(cPtr, false);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Interoperability", "CA1404:CallGetLastErrorImmediatelyAfterPInvoke")]
  public static IFramePolygonalProxy getFramePolygonal(IFrameProxy iObj) {
    // Returns a non-owning polygonal view, or null when native code yields zero.
    IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.IFrameProxy_getFramePolygonal(IFrameProxy.getCPtr(iObj));
    IFramePolygonalProxy ret = (cPtr == IntPtr.Zero) ? null : new IFramePolygonalProxy(cPtr, false);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Interoperability", "CA1404:CallGetLastErrorImmediatelyAfterPInvoke")]
  public static IFramePlanarProxy getFramePlanar(IFrameProxy iObj) {
    // Returns a non-owning planar wrapper; IFramePlanarProxy then upcasts through the polygonal
    // level on construction.
    IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.IFrameProxy_getFramePlanar(IFrameProxy.getCPtr(iObj));
    IFramePlanarProxy ret = (cPtr == IntPtr.Zero) ? null : new IFramePlanarProxy(cPtr, false);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Interoperability", "CA1404:CallGetLastErrorImmediatelyAfterPInvoke")]
  public static IFrameRingProxy getFrameRing(IFrameProxy iObj) {
    // Returns a non-owning ring wrapper, or null for a zero pointer.
    IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.IFrameProxy_getFrameRing(IFrameProxy.getCPtr(iObj));
    IFrameRingProxy ret = (cPtr == IntPtr.Zero) ? null : new IFrameRingProxy(cPtr, false);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Interoperability", "CA1404:CallGetLastErrorImmediatelyAfterPInvoke")]
  public static IFrameFullProxy getFrameFull(IFrameProxy iObj) {
    // Returns a non-owning full-frame wrapper, or null for a zero pointer.
    IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.IFrameProxy_getFrameFull(IFrameProxy.getCPtr(iObj));
    IFrameFullProxy ret = (cPtr == IntPtr.Zero) ? null : new IFrameFullProxy(cPtr, false);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Interoperability", "CA1404:CallGetLastErrorImmediatelyAfterPInvoke")]
  public static IFrameDomeProxy getFrameDome(IFrameProxy iObj) {
    // Returns a non-owning dome wrapper whose vertical angle calls go to the same native object
    // the call returned.
    IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.IFrameProxy_getFrameDome(IFrameProxy.getCPtr(iObj));
    IFrameDomeProxy ret = (cPtr == IntPtr.Zero) ? null : new IFrameDomeProxy(cPtr, false);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
