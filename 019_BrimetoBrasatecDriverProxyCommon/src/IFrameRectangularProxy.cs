/*
 * Wraps a native rectangular frame defined by two opposite corners, each an angle pair. The corner
 * getters return angle wrappers that do not own their native objects, and setOppositeCorners sends
 * both corners to native code in a single call. This wrapper keeps the rectangular address for
 * those calls, while IFrameProxy holds the upcast address, and Dispose deletes an owned object
 * once before the base clears its own address.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {

using global::System;
using global::System.Runtime.InteropServices;

public class IFrameRectangularProxy : IFrameProxy {
  private HandleRef swigCPtr;

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2225:OperatorOverloadsHaveNamedAlternates")]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Interoperability", "CA1404:CallGetLastErrorImmediatelyAfterPInvoke")]
  public IFrameRectangularProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecCommonPINVOKE.IFrameRectangularProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IFrameRectangularProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Interoperability", "CA1404:CallGetLastErrorImmediatelyAfterPInvoke")]
  ~IFrameRectangularProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Runs only for an owning wrapper; the flag is cleared first so the base Dispose does
          // not delete again.
          BrimetoBrasatecCommonPINVOKE.delete_IFrameRectangularProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // IFrameProxy.Dispose sees the flag already false and only clears its address.
      base.Dispose();
    }
  }

  public override bool Equals(object obj)
  {
    bool equal = false;
    if (obj is IFrameRectangularProxy)
      equal = (((IFrameRectangularProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode()
  {
    return (int)(this.swigCPtr.Handle.ToInt64());
  }

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Interoperability", "CA1404:CallGetLastErrorImmediatelyAfterPInvoke")]
  public virtual HaVaAnglesProxy getUpperLeftCorner() {
    // The corner wrapper is non-owning, so disposing it deletes nothing. Unlike getBoundingFrame,
    // this code does not check for a zero pointer before wrapping.
    HaVaAnglesProxy ret = new HaVaAnglesProxy(BrimetoBrasatecCommonPINVOKE.IFrameRectangularProxy_getUpperLeftCorner(swigCPtr), false);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Interoperability", "CA1404:CallGetLastErrorImmediatelyAfterPInvoke")]
  public virtual HaVaAnglesProxy getLowerRightCorner() {
    // Same as the upper-left corner: the returned wrapper does not own the native corner.
    HaVaAnglesProxy ret = new HaVaAnglesProxy(BrimetoBrasatecCommonPINVOKE.IFrameRectangularProxy_getLowerRightCorner(swigCPtr), false);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Interoperability", "CA1404:CallGetLastErrorImmediatelyAfterPInvoke")]
  public virtual void setOppositeCorners(HaVaAnglesProxy upperLeft, HaVaAnglesProxy lowerRight) {
    // Both corners go to native code in one call, and a null corner is passed as a zero pointer
    // through getCPtr.
    BrimetoBrasatecCommonPINVOKE.IFrameRectangularProxy_setOppositeCorners(swigCPtr, HaVaAnglesProxy.getCPtr(upperLeft), HaVaAnglesProxy.getCPtr(lowerRight));
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
