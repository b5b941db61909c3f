/*
 * Wraps a native RGB color object so managed code can read and write its red, green and blue
 * channels, each a byte from 0 to 255. Every channel accessor forwards to a native entry point
 * through the held pointer, then rethrows any exception the native side recorded during that call.
 * Disposal deletes the native object only when this wrapper owns it, then runs the base wrapper's
 * own cleanup.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

public class IRGBColorModelProxy : IColorProxy {
  /// <summary>
  /// Native address of this object as this class sees it; the HandleRef keeps the managed wrapper
  /// reachable while a native call is using the pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base wrapper receives the pointer after the native upcast conversion, while this class
  /// keeps the unconverted one for its own delete and accessors.
  /// </summary>
  public IRGBColorModelProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecCommonPINVOKE.IRGBColorModelProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IRGBColorModelProxy obj) {
    // A null wrapper yields a zero handle, which native calls receive as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRGBColorModelProxy() {
    Dispose();
  }

  /// <summary>
  /// Clearing the pointer makes any later call skip the native delete; the ownership flag is
  /// inherited from the base wrapper.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_IRGBColorModelProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool returnValue = false;
    if (obj is IRGBColorModelProxy) {
      // Equality is by native address, so two separate wrappers around the same native object
      // compare equal.
      returnValue = (((IRGBColorModelProxy)obj).swigCPtr.Handle).ToInt64() == (swigCPtr.Handle).ToInt64();
    }
    return returnValue;
  }

  public override int GetHashCode() {
    return (int)(swigCPtr.Handle).ToInt64();
  }

  public virtual byte getRed() {
    byte ret = BrimetoBrasatecCommonPINVOKE.IRGBColorModelProxy_getRed(swigCPtr);
    // After each native call, a recorded native error surfaces here as a managed exception instead
    // of ret being returned.
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setRed(byte red) {
    BrimetoBrasatecCommonPINVOKE.IRGBColorModelProxy_setRed(swigCPtr, red);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual byte getGreen() {
    byte ret = BrimetoBrasatecCommonPINVOKE.IRGBColorModelProxy_getGreen(swigCPtr);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setGreen(byte green) {
    BrimetoBrasatecCommonPINVOKE.IRGBColorModelProxy_setGreen(swigCPtr, green);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual byte getBlue() {
    byte ret = BrimetoBrasatecCommonPINVOKE.IRGBColorModelProxy_getBlue(swigCPtr);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setBlue(byte blue) {
    BrimetoBrasatecCommonPINVOKE.IRGBColorModelProxy_setBlue(swigCPtr, blue);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
