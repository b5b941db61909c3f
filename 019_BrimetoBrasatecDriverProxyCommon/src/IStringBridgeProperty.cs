/*
 * Wraps a native bridge property whose value is a string, sharing the handle, ownership, dispose
 * and address-equality scheme of the other property wrappers. getValue returns the native string
 * marshalled to a managed string.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {

	using System;
	using System.Runtime.InteropServices;

	public class IStringBridgeProperty : IBridgePropertyProxy {
	  private HandleRef swigCPtr;

	  /// <summary>
	  /// The base class gets the upcast pointer, and this class keeps the raw pointer for its own
	  /// calls.
	  /// </summary>
	  public IStringBridgeProperty(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecCommonPINVOKE.IStringBridgeProperty_SWIGUpcast(cPtr), cMemoryOwn) {
		swigCPtr = new HandleRef(this, cPtr);
	  }

	  public static HandleRef getCPtr(IStringBridgeProperty obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }

	  ~IStringBridgeProperty() {
		Dispose();
	  }

	  public override void Dispose() {
		lock(this) {
		  if(swigCPtr.Handle != IntPtr.Zero) {
			if (swigCMemOwn) {
			  swigCMemOwn = false;
			  BrimetoBrasatecCommonPINVOKE.delete_IStringBridgeProperty(swigCPtr);
			}
			swigCPtr = new HandleRef(null, IntPtr.Zero);
		  }
		  GC.SuppressFinalize(this);
		  base.Dispose();
		}
	  }

	  public override bool Equals(object obj) {
		bool equal = false;
		if (obj is IStringBridgeProperty)
		  equal = (((IStringBridgeProperty)obj).swigCPtr.Handle == this.swigCPtr.Handle);
		return equal;
	  }

	  public override int GetHashCode() {
		return (int)this.swigCPtr.Handle.ToInt64();
	  }

	  public virtual string getValue() {
		// The pending-exception check must come after the call, since a native error is only
		// queued and does not interrupt the call.
		string ret = BrimetoBrasatecCommonPINVOKE.IStringBridgeProperty_getValue(swigCPtr);
		if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	  }

	}

}
