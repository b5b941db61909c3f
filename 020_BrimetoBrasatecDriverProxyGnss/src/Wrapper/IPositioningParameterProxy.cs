/*
 * Wraps a native positioning parameter, reports its kind, and converts a parameter to its more
 * specific motion-state or rate wrapper. The kind comes back from native code as an integer and is
 * cast to PositioningParameterTypeProxy. The two static converters pass the parameter's pointer to
 * native code and wrap whatever pointer comes back without taking ownership.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IPositioningParameterProxy : global::System.IDisposable {
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IPositioningParameterProxy(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  private HandleRef swigCPtr;
  /// <summary>
  /// Subclasses' Dispose methods clear this same flag before calling the base, so a single flag
  /// governs deletion across the hierarchy.
  /// </summary>
  protected bool swigCMemOwn;

  internal IPositioningParameterProxy(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(IPositioningParameterProxy obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPositioningParameterProxy() {
    Dispose();
  }
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IPositioningParameterProxy) {
      IPositioningParameterProxy p = (IPositioningParameterProxy)obj;
      equal = (p.swigCPtr.Handle).ToInt64() == (swigCPtr.Handle).ToInt64();
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)(swigCPtr.Handle).ToInt64();
  }
  public virtual PositioningParameterTypeProxy getType() {
    int ret = BrimetoBrasatecGnssPINVOKE.IPositioningParameterProxy_getType(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    // The cast does no range check, so an integer with no named member still produces an enum
    // value.
    return (PositioningParameterTypeProxy)ret;
  }

  public static IPositioningParameterMotionStateProxy getPositioningParameterMotionState(IPositioningParameterProxy iObj) {
    // A null iObj reaches native code as a zero pointer, and a zero result is returned as null
    // rather than as a wrapper.
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IPositioningParameterProxy_getPositioningParameterMotionState(IPositioningParameterProxy.getCPtr(iObj));
    // The result does not own its native object, so disposing it deletes nothing.
    IPositioningParameterMotionStateProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IPositioningParameterMotionStateProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IPositioningParameterRateProxy getPositioningParameterRate(IPositioningParameterProxy iObj) {
    // This is the same conversion for the rate form, with the same null and ownership rules.
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IPositioningParameterProxy_getPositioningParameterRate(IPositioningParameterProxy.getCPtr(iObj));
    IPositioningParameterRateProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IPositioningParameterRateProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
