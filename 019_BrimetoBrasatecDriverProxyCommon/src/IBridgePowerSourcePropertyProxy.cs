/*
 * Holds a native power-source bridge property for managed callers. The base class receives the
 * upcast pointer, and the raw pointer kept here drives deletion, equality and the hash code.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

public class IBridgePowerSourcePropertyProxy : IPowerSourceBridgeProperty {
  private HandleRef swigCPtr;

  public IBridgePowerSourcePropertyProxy(nint cPtr, bool cMemoryOwn) 
      : base(BrimetoBrasatecCommonPINVOKE.IBridgePowerSourcePropertyProxy_SWIGUpcast(cPtr), cMemoryOwn)
  {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IBridgePowerSourcePropertyProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBridgePowerSourcePropertyProxy() {
    Dispose();
  }

  /// <summary>
  /// Ownership is checked and cleared before the native delete, so only one wrapper frees the
  /// object. The zeroed handle makes later calls no-ops apart from base cleanup.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_IBridgePowerSourcePropertyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Two wrappers of the same native object compare equal even though they are distinct managed
  /// instances.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IBridgePowerSourcePropertyProxy)
      equal = (((IBridgePowerSourcePropertyProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }
}

}
