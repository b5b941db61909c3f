/*
 * Wraps a native property holding an int. The upcast address goes to the base, and the original
 * stays here for deletion, comparison and reads. getValue passes that address to native code and
 * returns its int after rethrowing any error the native side left pending.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

public class IIntBridgeProperty : IBridgePropertyProxy {
  private HandleRef swigCPtr;

  public IIntBridgeProperty(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecCommonPINVOKE.IIntBridgeProperty_SWIGUpcast(cPtr), cMemoryOwn) {
	  swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IIntBridgeProperty obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IIntBridgeProperty() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Ownership is dropped before the delete call, so the inherited flag is already false
          // when base.Dispose runs below.
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_IIntBridgeProperty(swigCPtr);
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

    IIntBridgeProperty proxy = obj as IIntBridgeProperty;

    if (proxy == null) {
        return false;
    }

    // Only the addresses kept by this class are compared, so a wrapper of another type never
    // equals this one even at the same address.
    return (((IIntBridgeProperty)obj).swigCPtr.Handle.ToInt64()==swigCPtr.Handle.ToInt64());
  }

  public override int GetHashCode()
  {
    return (int)((IntPtr)swigCPtr.Handle).ToInt64();
  }

  public virtual int getValue() {
		int returnValue = BrimetoBrasatecCommonPINVOKE.IIntBridgeProperty_getValue(swigCPtr);
		// The value is read before the pending check, and it is only returned if no native error
		// was recorded.
		if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
		return returnValue;
	}

}
}
