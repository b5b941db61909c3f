/*
 * Wraps a native dome frame, adding a vertical angle getter and setter to the frame base wrapper.
 * It keeps the dome-type native address for its own calls, while the base wrapper holds the
 * address produced by the native upcast. Disposal deletes an owned object once through the dome
 * entry point and then lets IFrameProxy clear its copy of the address.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {

using global::System;
using global::System.Runtime.InteropServices;

public class IFrameDomeProxy : IFrameProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast converts the dome address into the base-frame address that IFrameProxy uses for its
  /// own calls.
  /// </summary>
  public IFrameDomeProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecCommonPINVOKE.IFrameDomeProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IFrameDomeProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Interoperability", "CA1404:CallGetLastErrorImmediatelyAfterPInvoke")]
  ~IFrameDomeProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Reached only while the ownership flag is still set, and the flag is cleared just
          // before the call.
          BrimetoBrasatecCommonPINVOKE.delete_IFrameDomeProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // IFrameProxy.Dispose then sees swigCMemOwn already false, so it clears its own address
      // without calling its delete; the object is deleted once.
      base.Dispose();
    }
  }

  public override bool Equals(object obj)
  {
    bool equal = false;
    if (obj is IFrameDomeProxy)
      equal = (((IFrameDomeProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode()
  {
    return (int)(this.swigCPtr.Handle.ToInt64());
  }

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Interoperability", "CA1404:CallGetLastErrorImmediatelyAfterPInvoke")]
  public virtual double getVerticalAngle() {
    // The angle is read from native code and returned as a double without conversion.
    double ret = BrimetoBrasatecCommonPINVOKE.IFrameDomeProxy_getVerticalAngle(swigCPtr);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Interoperability", "CA1404:CallGetLastErrorImmediatelyAfterPInvoke")]
  public virtual void setVerticalAngle(double vertricalAngle) {
    // The value is passed straight to native code; if native code rejects it, the
    // pending-exception check on the next line turns that into a managed exception.
    BrimetoBrasatecCommonPINVOKE.IFrameDomeProxy_setVerticalAngle(swigCPtr, vertricalAngle);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
