/*
 * Wraps a native bridge property whose value is a power source type, using the same handle,
 * ownership, dispose and address-equality scheme as the other property wrappers. getValue reads an
 * integer from native code and casts it to PowerSourceTypeProxy.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {

	using System;
	using System.Runtime.InteropServices;

	public class IPowerSourceBridgeProperty : IBridgePropertyProxy {
	  private HandleRef swigCPtr;

	  /// <summary>
	  /// The base class receives the pointer upcast to the generic property type, and this class
	  /// keeps the raw pointer for its own calls.
	  /// </summary>
	  public IPowerSourceBridgeProperty(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecCommonPINVOKE.IPowerSourceBridgeProperty_SWIGUpcast(cPtr), cMemoryOwn) {
		swigCPtr = new HandleRef(this, cPtr);
	  }

	  public static HandleRef getCPtr(IPowerSourceBridgeProperty obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }

	  ~IPowerSourceBridgeProperty() {
		Dispose();
	  }

	  public override void Dispose() {
		lock(this) {
		  if(swigCPtr.Handle != IntPtr.Zero) {
			if (swigCMemOwn) {
			  swigCMemOwn = false;
			  BrimetoBrasatecCommonPINVOKE.delete_IPowerSourceBridgeProperty(swigCPtr);
			}
			swigCPtr = new HandleRef(null, IntPtr.Zero);
		  }
		  GC.SuppressFinalize(this);
		  base.Dispose();
		}
	  }

	  public override bool Equals(object obj) {
		bool equal = false;
		if (obj is IPowerSourceBridgeProperty)
		  equal = (((IPowerSourceBridgeProperty)obj).swigCPtr.Handle == this.swigCPtr.Handle);
		return equal;
	  }

	  public override int GetHashCode() {
		return (int)this.swigCPtr.Handle.ToInt64();
	  }

	  public virtual PowerSourceTypeProxy getValue() {
		// Casting an integer to an enum does no range check, so a native value with no matching
		// member is passed through unchanged.
		PowerSourceTypeProxy ret = (PowerSourceTypeProxy)BrimetoBrasatecCommonPINVOKE.IPowerSourceBridgeProperty_getValue(swigCPtr);
		if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	  }

	}

}
