namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Describes the frame as a radial ring, which has an outer and inner radial edge, but which is unbounded in the angle around the centre axis.
/// This kind of frame is the least restrictive form, allowing the user to freely select the vertical and horizontal regions of interest, within the bounds of the edges of the radial ring frame.
/// However this flexibility is somewhat limited since there is a single set of radial outer and inner edges that are common to all possible regions of interest within the frame.
/// </summary>
public class IFrameRingProxy : Brimeto.Brasatec.DriverProxy.Common.Wrapper.IFrameProxy {
  /// <summary>
  /// Pointer to this derived native type. The base class keeps the upcast pointer, which need not
  /// be the same address, so every call declared here passes this field.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the same ownership flag. This class frees the object through its own delete call
  /// and clears the flag first, so the base never frees it a second time.
  /// </summary>
  public IFrameRingProxy(System.IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecCommonPINVOKE.IFrameRingProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer rather than the
  /// call failing in managed code.
  /// </summary>
  public static HandleRef getCPtr(IFrameRingProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IFrameRingProxy() {
    Dispose();
  }

  /// <summary>
  /// Dispose method
  /// </summary>
  public override void Dispose() {
    // Can run more than once, from user code or the finalizer. After the handle is zeroed, later
    // calls skip the delete. The flag is cleared before base.Dispose, so the native object is
    // deleted exactly once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_IFrameRingProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  /// <summary>
  /// Equality means the same native pointer. Two wrappers over one object compare equal, and so do
  /// any two disposed wrappers, because both handles are zero.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IFrameRingProxy) {
      equal = ((IFrameRingProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    }
    return equal;
  }
  public override int GetHashCode() {
    // Keeps only the low 32 bits of the address; for example 0x1_0000_0010 hashes to 16. Equal
    // handles still give equal hashes, as Equals requires.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Gets the start of the vertical angle.
  /// </summary>
  /// <returns>
  /// The start of the vertical angle.
  /// </returns>
  public virtual double getStartVerticalAngle() {
    double ret = BrimetoBrasatecCommonPINVOKE.IFrameRingProxy_getStartVerticalAngle(swigCPtr);
    // A native error is stored as pending during the call and rethrown here once the call returns.
    // The same check follows every native call in these wrappers.
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the start of the vertical angle.
  /// </summary>
  /// <param name="startVerticalAngle">A <see cref="double"/> that represents the new start vertical angle.</param>
  public virtual void setStartVerticalAngle(double startVerticalAngle) {
    BrimetoBrasatecCommonPINVOKE.IFrameRingProxy_setStartVerticalAngle(swigCPtr, startVerticalAngle);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Gets the stop of the vertical angle.
  /// </summary>
  /// <returns>
  /// The stop of the vertical angle.
  /// </returns>
  public virtual double getStopVerticalAngle() {
    double ret = BrimetoBrasatecCommonPINVOKE.IFrameRingProxy_getStopVerticalAngle(swigCPtr);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the stop of the vertical angle.
  /// </summary>
  /// <param name="stopVerticalAngle">A <see cref="double"/> that represents the new stop vertical angle.</param>
  public virtual void setStopVerticalAngle(double stopVerticalAngle) {
    BrimetoBrasatecCommonPINVOKE.IFrameRingProxy_setStopVerticalAngle(swigCPtr, stopVerticalAngle);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
