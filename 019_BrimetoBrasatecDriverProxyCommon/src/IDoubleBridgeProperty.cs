/*
 * Wraps a native property holding a double. The upcast address goes to the base, and the original
 * stays here for deletion, comparison and reads. getValue passes that address to native code and
 * returns its double after rethrowing any error the native side left pending.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

public class IDoubleBridgeProperty : IBridgePropertyProxy {
  private HandleRef swigCPtr;

  public IDoubleBridgeProperty(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecCommonPINVOKE.IDoubleBridgeProperty_SWIGUpcast(cPtr), cMemoryOwn) {
	  swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IDoubleBridgeProperty obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDoubleBridgeProperty() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_IDoubleBridgeProperty(swigCPtr);
        }
        // After this the handle is zero, so Equals treats this wrapper as equal to any other
        // disposed IDoubleBridgeProperty.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Base cleanup runs last, after this object's own native delete.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    if (obj == null) {
        return false;
    }

    IDoubleBridgeProperty proxy = obj as IDoubleBridgeProperty;

    if (proxy == null) {
        return false;
    }

    return (((IDoubleBridgeProperty)obj).swigCPtr.Handle.ToInt64()==swigCPtr.Handle.ToInt64());
  }

  public override int GetHashCode()
  {
    return (int)((IntPtr)swigCPtr.Handle).ToInt64();
  }

  public virtual double getValue() {
		double returnValue = BrimetoBrasatecCommonPINVOKE.IDoubleBridgeProperty_getValue(swigCPtr);
		if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
		return returnValue;
	}

}
}
