/*
 * Wraps a native connection-type property: the base holds the upcast address, and this class keeps
 * its own for deletion, equality and value reads. getValue calls native code with that address,
 * rethrows any pending native error, and converts the returned int to ConnectionTypeProxy.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

public class IConnectionTypeBridgeProperty : IBridgePropertyProxy {
  private HandleRef swigCPtr;

  public IConnectionTypeBridgeProperty(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecCommonPINVOKE.IConnectionTypeBridgeProperty_SWIGUpcast(cPtr), cMemoryOwn) {
	  swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IConnectionTypeBridgeProperty obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IConnectionTypeBridgeProperty() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_IConnectionTypeBridgeProperty(swigCPtr);
        }
        // The address is cleared even when not owning, so a second Dispose skips the native
        // delete.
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

    IConnectionTypeBridgeProperty proxy = obj as IConnectionTypeBridgeProperty;

    if (proxy == null) {
        return false;
    }

    // Two wrappers are equal when their own addresses match, not their upcast base addresses.
    return (((IConnectionTypeBridgeProperty)obj).swigCPtr.Handle.ToInt64()==swigCPtr.Handle.ToInt64());
  }

  public override int GetHashCode()
  {
    return (int)((IntPtr)swigCPtr.Handle).ToInt64();
  }

  public virtual ConnectionTypeProxy getValue() {
		int returnValue = BrimetoBrasatecCommonPINVOKE.IConnectionTypeBridgeProperty_getValue(swigCPtr);
		if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
		// The int is converted by an explicit cast with no check against the defined values.
		return (ConnectionTypeProxy)returnValue;
	}

}
}
