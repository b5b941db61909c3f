/*
 * Wraps a native power-level bridge property behind a managed class. The base class gets the
 * upcast pointer, while this class keeps the original pointer for its own deletion, equality and
 * hashing.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

public class IBridgePowerLevelPropertyProxy : IIntBridgeProperty {
  private HandleRef swigCPtr;

  public IBridgePowerLevelPropertyProxy(nint cPtr, bool cMemoryOwn) 
      : base(BrimetoBrasatecCommonPINVOKE.IBridgePowerLevelPropertyProxy_SWIGUpcast(cPtr), cMemoryOwn)
  {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IBridgePowerLevelPropertyProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBridgePowerLevelPropertyProxy() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native object only when this wrapper owns it, and clears the pointer so a repeat
  /// call or the finalizer skips deletion before base cleanup runs.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_IBridgePowerLevelPropertyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IBridgePowerLevelPropertyProxy)
      equal = (((IBridgePowerLevelPropertyProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  /// <summary>
  /// Truncates the 64-bit address to an int, so wrappers that are equal by address share a hash.
  /// </summary>
  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }
}

}
