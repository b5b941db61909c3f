namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Describes the frame of a constant horizontal angle, which is of infinite horizontal extension.
/// This kind of frame allows the user to select the vertical and horizontal region of interest as a subset of the frame.
/// However this flexibility is somewhat limited since there is a single set of vertical limits that are common to all possible regions of interest within the frame.
/// </summary>
public class IFrameVerticalLimitsProxy  : IDisposable {
  /// <summary>
  /// Root of its hierarchy, so this is the only pointer it holds and there is no base Dispose to
  /// chain to.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// If set to true, the swigCPtr will be freed when this class is garbage-collected.
  /// </summary>
  protected bool  swigCMemOwn;

  /// <summary>
  /// When cMemoryOwn is true, Dispose or the finalizer deletes the native object. When false, the
  /// object is left for its native owner to free.
  /// </summary>
  public IFrameVerticalLimitsProxy(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IFrameVerticalLimitsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  ~IFrameVerticalLimitsProxy() {
    Dispose();
  }

  /// <summary>
  /// Dispose method
  /// </summary>
  public virtual void Dispose() {
    // Resetting the flag and zeroing the handle make repeated calls, including the finalizer's, do
    // nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_IFrameVerticalLimitsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IFrameVerticalLimitsProxy) {
      equal = ((IFrameVerticalLimitsProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    }
    return equal;
  }
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Gets the minimum vertical limit.
  /// </summary>
  /// <returns>
  /// A <see cref="double"/>
  /// </returns>
  public virtual double getVerticalLimitMin() {
    // Each getter is a separate native call, so min and max are read one after the other, not as
    // one snapshot.
    double ret = BrimetoBrasatecCommonPINVOKE.IFrameVerticalLimitsProxy_getVerticalLimitMin(swigCPtr);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gets the maximum vertical limit.
  /// </summary>
  /// <returns>
  /// A <see cref="double"/>
  /// </returns>
  public virtual double getVerticalLimitMax() {
    double ret = BrimetoBrasatecCommonPINVOKE.IFrameVerticalLimitsProxy_getVerticalLimitMax(swigCPtr);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
