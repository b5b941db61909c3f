/*
 * Wraps a native bridge object in a managed class that forwards each call to a native entry point
 * in BrimetoBrasatecCommonPINVOKE, passing its stored handle. After each native call, any
 * exception the native side has queued is thrown as a managed exception. The constructor gives the
 * base class an upcast pointer and keeps the raw pointer itself, so each level of the wrapper
 * holds its own handle. The ownership flag decides whether Dispose deletes the native object.
 * Equality and hashing use the native address, so two wrappers around one object compare equal.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {

	using System;
	using System.Runtime.InteropServices;

	public class IBrasatecBridgeProxy : IBrasatecInterfaceProxy {
	  /// <summary>
	  /// Raw native pointer for this class. HandleRef keeps the wrapper reachable during a native
	  /// call. Dispose resets it to zero.
	  /// </summary>
	  private HandleRef swigCPtr;

	  /// <summary>
	  /// When cMemoryOwn is true, Dispose deletes the native object. The wrappers built by
	  /// getProperty and getBrasatecBridge pass false, so disposing them leaves the native object
	  /// alive.
	  /// </summary>
	  public IBrasatecBridgeProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecCommonPINVOKE.IBrasatecBridgeProxy_SWIGUpcast(cPtr), cMemoryOwn) {
		swigCPtr = new HandleRef(this, cPtr);
	  }

	  public static HandleRef getCPtr(IBrasatecBridgeProxy obj) {
		// A null wrapper becomes a zero handle, so native code receives a null pointer instead of
		// the call failing in managed code.
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }

	  ~IBrasatecBridgeProxy() {
		// This runs only if Dispose was never called, because Dispose suppresses finalization.
		Dispose();
	  }

	  public override void Dispose() {
		lock(this) {
		  // The zero check and the cleared ownership flag let Dispose run more than once without
		  // deleting the native object twice.
		  if(swigCPtr.Handle != IntPtr.Zero) {
			if (swigCMemOwn) {
			  swigCMemOwn = false;
			  BrimetoBrasatecCommonPINVOKE.delete_IBrasatecBridgeProxy(swigCPtr);
			}
			swigCPtr = new HandleRef(null, IntPtr.Zero);
		  }
		  GC.SuppressFinalize(this);
		  base.Dispose();
		}
	  }

	  public override bool Equals(object obj) {
		bool equal = false;
		if (obj is IBrasatecBridgeProxy)
		  equal = (((IBrasatecBridgeProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
		return equal;
	  }

	  public override int GetHashCode() {
		// The 64-bit address is truncated to int. For example, 0x100000010 becomes 16. Equal
		// wrappers share a handle, so they always hash alike.
		return (int)this.swigCPtr.Handle.ToInt64();
	  }

	  public virtual void EnableBridge(string address) {
		BrimetoBrasatecCommonPINVOKE.IBrasatecBridgeProxy_EnableBridge(swigCPtr, address);
		// The native side queues errors instead of throwing across the boundary, so this check
		// must come right after the call.
		if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
	  }

	  public virtual void DisableBridge() {
		BrimetoBrasatecCommonPINVOKE.IBrasatecBridgeProxy_DisableBridge(swigCPtr);
		if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
	  }

	  public virtual IBridgePropertyProxy getProperty(BridgePropertyTypeProxy bridgePropertyType) {
		// The enum is passed to native code as its integer value.
		IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.IBrasatecBridgeProxy_getProperty(swigCPtr, (int)bridgePropertyType);
		// The property is returned as the base property type and does not own the native object. A
		// zero pointer, such as for an unsupported type, yields null.
		IBridgePropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new IBridgePropertyProxy(cPtr, false);
		if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	  }

	  public virtual BridgePropertyTypeVector listSupportedBridgePropertyTypes() {
		// Unlike properties, the returned vector is owned, so disposing it frees the native
		// vector.
		BridgePropertyTypeVector ret = new BridgePropertyTypeVector(BrimetoBrasatecCommonPINVOKE.IBrasatecBridgeProxy_listSupportedBridgePropertyTypes(swigCPtr), true);
		if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	  }

	  public virtual bool isSupported(BridgePropertyTypeProxy bridgePropertyType) {
		bool ret = BrimetoBrasatecCommonPINVOKE.IBrasatecBridgeProxy_isSupported(swigCPtr, (int)bridgePropertyType);
		if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	  }

	  public virtual void addBridgePropertyChangedListener(IBridgePropertyChangedListenerProxy listener) {
		// The listener is passed by its native handle. A null listener becomes a zero pointer.
		BrimetoBrasatecCommonPINVOKE.IBrasatecBridgeProxy_addBridgePropertyChangedListener(swigCPtr, IBridgePropertyChangedListenerProxy.getCPtr(listener));
		if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
	  }

	  public virtual void removeBridgePropertyChangedListener(IBridgePropertyChangedListenerProxy listener) {
		BrimetoBrasatecCommonPINVOKE.IBrasatecBridgeProxy_removeBridgePropertyChangedListener(swigCPtr, IBridgePropertyChangedListenerProxy.getCPtr(listener));
		if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
	  }

	  public virtual void addBridgeUpdateListener(IBridgeUpdateListenerProxy listener) {
		BrimetoBrasatecCommonPINVOKE.IBrasatecBridgeProxy_addBridgeUpdateListener(swigCPtr, IBridgeUpdateListenerProxy.getCPtr(listener));
		if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
	  }

	  public virtual void removeBridgeUpdateListener(IBridgeUpdateListenerProxy listener) {
		BrimetoBrasatecCommonPINVOKE.IBrasatecBridgeProxy_removeBridgeUpdateListener(swigCPtr, IBridgeUpdateListenerProxy.getCPtr(listener));
		if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
	  }

	  public static IBrasatecBridgeProxy getBrasatecBridge(IBrasatecInterfaceProxy iObj) {
		IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.IBrasatecBridgeProxy_getBrasatecBridge(IBrasatecInterfaceProxy.getCPtr(iObj));
		// The native call converts a general interface into a bridge. A zero result yields null,
		// and a non-zero result gets a non-owning wrapper.
		IBrasatecBridgeProxy ret = (cPtr == IntPtr.Zero) ? null : new IBrasatecBridgeProxy(cPtr, false);
		if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	  }

	}

}
