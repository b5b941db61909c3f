/*
 * Wraps a native version-property object, passing the base the address returned by the upcast call
 * while keeping the original address for its own deletion. Dispose deletes only when owning,
 * clears the address, then hands over to the base's Dispose.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

public class IBridgeVersionPropertyProxy : IStringBridgeProperty {
  private HandleRef swigCPtr;

  public IBridgeVersionPropertyProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecCommonPINVOKE.IBridgeVersionPropertyProxy_SWIGUpcast(cPtr), cMemoryOwn) {
	  swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IBridgeVersionPropertyProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBridgeVersionPropertyProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is the inherited field, so clearing it here also changes what base.Dispose
        // sees next.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_IBridgeVersionPropertyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    if (obj == null) {
        return false;
    }

    IBridgeVersionPropertyProxy proxy = obj as IBridgeVersionPropertyProxy;

    if (proxy == null) {
        return false;
    }

    return (((IBridgeVersionPropertyProxy)obj).swigCPtr.Handle.ToInt64()==swigCPtr.Handle.ToInt64());
  }

  public override int GetHashCode()
  {
    return (int)((IntPtr)swigCPtr.Handle).ToInt64();
  }
}
}
