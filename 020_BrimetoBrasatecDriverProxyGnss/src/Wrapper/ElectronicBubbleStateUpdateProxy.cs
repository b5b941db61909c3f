/*
 * Wraps a native electronic bubble state update object and reads its motion sensor state through
 * one native call, rethrowing any error the native side reports. Equality and hashing use the held
 * native pointer, not the state.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ElectronicBubbleStateUpdateProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ElectronicBubbleStateUpdateProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ElectronicBubbleStateUpdateProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ElectronicBubbleStateUpdateProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ElectronicBubbleStateUpdateProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ElectronicBubbleStateUpdateProxy)
      equal = (((ElectronicBubbleStateUpdateProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The pending check runs after the native call, so when the native side reported an error the
  /// value just read is discarded and the stored exception is thrown instead.
  /// </summary>
  public virtual MotionSensorStateProxy getElectronicBubbleState() {
    MotionSensorStateProxy ret = (MotionSensorStateProxy)BrimetoBrasatecGnssPINVOKE.ElectronicBubbleStateUpdateProxy_getElectronicBubbleState(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
