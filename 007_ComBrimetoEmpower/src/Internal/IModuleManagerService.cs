/*
 * Lets managed code both serve and call a Java binder interface for module management.
 * ModuleManagerServiceStub is an abstract Binder subclass: a managed class derived from it
 * implements the abstract methods, and when Java invokes one of them on such an object, a
 * registered static n_ callback finds the managed peer, wraps each JNI handle and forwards the
 * call to the override. The nested Proxy works the other way: each of its methods packs its
 * arguments into a JNI argument buffer and calls the Java method of the same name. Each class has
 * one static _members table that resolves Java methods from "name.signature" keys, and each
 * callback delegate is built on first request and cached in a static field.
 */
using Android.Runtime;
using Java.Interop;
using System;
namespace Com.Brimeto.Empower.Internal
{
	/// <summary>
	/// Binds this type to the Java stub class named in the attribute; DoNotGenerateAcw means no new
	/// Java class is emitted for it, since the Java class already exists. Deriving from Binder
	/// while implementing the service interface lets one instance serve both roles. The abstract
	/// methods below have no body here: a subclass supplies them, and the Register attribute on
	/// each names the Java method, its JNI signature and the connector method that hands Java the
	/// callback reaching that override.
	/// </summary>
	[global::Android.Runtime.Register ("com/brimeto/empower/internal/IModuleManagerService$Stub", DoNotGenerateAcw=true)]
	public abstract class ModuleManagerServiceStub : global::Android.OS.Binder, global::Com.Brimeto.Empower.Internal.IModuleManagerService
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IModuleManagerService']/method[@name='addModuleListener' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.brimeto.empower.internal.IModuleListener'] and parameter[3][@type='com.brimeto.empower.internal.RemoteCallResult']]"
		[global::Android.Runtime.Register ("addModuleListener", "(ILcom/brimeto/empower/internal/IModuleListener;Lcom/brimeto/empower/internal/RemoteCallResult;)V", "GetAddModuleListener_ILcom_brimeto_empower_internal_IModuleListener_Lcom_brimeto_empower_internal_RemoteCallResult_Handler")]
		public abstract void AddModuleListener (int p0, global::Com.Brimeto.Empower.Internal.IModuleListener? p1, global::Com.Brimeto.Empower.Internal.RemoteCallResult? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IModuleManagerService']/method[@name='addOvercurrentListener' and count(parameter)=2 and parameter[1][@type='com.brimeto.empower.internal.IOvercurrentListener'] and parameter[2][@type='com.brimeto.empower.internal.RemoteCallResult']]"
		[global::Android.Runtime.Register ("addOvercurrentListener", "(Lcom/brimeto/empower/internal/IOvercurrentListener;Lcom/brimeto/empower/internal/RemoteCallResult;)V", "GetAddOvercurrentListener_Lcom_brimeto_empower_internal_IOvercurrentListener_Lcom_brimeto_empower_internal_RemoteCallResult_Handler")]
		public abstract void AddOvercurrentListener (global::Com.Brimeto.Empower.Internal.IOvercurrentListener? p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IModuleManagerService']/method[@name='claimModule' and count(parameter)=5 and parameter[1][@type='android.os.IBinder'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.brimeto.empower.internal.IModulePowerExtension'] and parameter[5][@type='com.brimeto.empower.internal.RemoteCallResult']]"
		[global::Android.Runtime.Register ("claimModule", "(Landroid/os/IBinder;ILjava/lang/String;Lcom/brimeto/empower/internal/IModulePowerExtension;Lcom/brimeto/empower/internal/RemoteCallResult;)Lcom/brimeto/empower/internal/IAgentAdapter;", "GetClaimModule_Landroid_os_IBinder_ILjava_lang_String_Lcom_brimeto_empower_internal_IModulePowerExtension_Lcom_brimeto_empower_internal_RemoteCallResult_Handler")]
		public abstract global::Com.Brimeto.Empower.Internal.IAgentAdapter? ClaimModule (global::Android.OS.IBinder? p0, int p1, string? p2, global::Com.Brimeto.Empower.Internal.IModulePowerExtension? p3, global::Com.Brimeto.Empower.Internal.RemoteCallResult? p4);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IModuleManagerService']/method[@name='getModuleBayIndex' and count(parameter)=1 and parameter[1][@type='android.hardware.usb.UsbDevice']]"
		[global::Android.Runtime.Register ("getModuleBayIndex", "(Landroid/hardware/usb/UsbDevice;)I", "GetGetModuleBayIndex_Landroid_hardware_usb_UsbDevice_Handler")]
		public abstract int GetModuleBayIndex (global::Android.Hardware.Usb.UsbDevice? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IModuleManagerService']/method[@name='getModuleProperties' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.brimeto.empower.internal.RemoteCallResult']]"
		[global::Android.Runtime.Register ("getModuleProperties", "(ILcom/brimeto/empower/internal/RemoteCallResult;)Lcom/brimeto/empower/internal/HashMapWrapper;", "GetGetModuleProperties_ILcom_brimeto_empower_internal_RemoteCallResult_Handler")]
		public abstract global::Com.Brimeto.Empower.Internal.HashMapWrapper? GetModuleProperties (int p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IModuleManagerService']/method[@name='getModuleStatus' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.brimeto.empower.internal.RemoteCallResult']]"
		[global::Android.Runtime.Register ("getModuleStatus", "(ILcom/brimeto/empower/internal/RemoteCallResult;)Lcom/brimeto/empower/ModuleStatus;", "GetGetModuleStatus_ILcom_brimeto_empower_internal_RemoteCallResult_Handler")]
		public abstract global::Com.Brimeto.Empower.ModuleStatus? GetModuleStatus (int p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IModuleManagerService']/method[@name='getOvercurrentStatus' and count(parameter)=1 and parameter[1][@type='com.brimeto.empower.internal.RemoteCallResult']]"
		[global::Android.Runtime.Register ("getOvercurrentStatus", "(Lcom/brimeto/empower/internal/RemoteCallResult;)Z", "GetGetOvercurrentStatus_Lcom_brimeto_empower_internal_RemoteCallResult_Handler")]
		public abstract bool GetOvercurrentStatus (global::Com.Brimeto.Empower.Internal.RemoteCallResult? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IModuleManagerService']/method[@name='notifyUserEnable' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='boolean'] and parameter[3][@type='com.brimeto.empower.internal.RemoteCallResult']]"
		[global::Android.Runtime.Register ("notifyUserEnable", "(IZLcom/brimeto/empower/internal/RemoteCallResult;)Z", "GetNotifyUserEnable_IZLcom_brimeto_empower_internal_RemoteCallResult_Handler")]
		public abstract bool NotifyUserEnable (int p0, bool p1, global::Com.Brimeto.Empower.Internal.RemoteCallResult? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IModuleManagerService']/method[@name='removeModuleListener' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.brimeto.empower.internal.IModuleListener'] and parameter[3][@type='com.brimeto.empower.internal.RemoteCallResult']]"
		[global::Android.Runtime.Register ("removeModuleListener", "(ILcom/brimeto/empower/internal/IModuleListener;Lcom/brimeto/empower/internal/RemoteCallResult;)V", "GetRemoveModuleListener_ILcom_brimeto_empower_internal_IModuleListener_Lcom_brimeto_empower_internal_RemoteCallResult_Handler")]
		public abstract void RemoveModuleListener (int p0, global::Com.Brimeto.Empower.Internal.IModuleListener? p1, global::Com.Brimeto.Empower.Internal.RemoteCallResult? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IModuleManagerService']/method[@name='removeOvercurrentListener' and count(parameter)=2 and parameter[1][@type='com.brimeto.empower.internal.IOvercurrentListener'] and parameter[2][@type='com.brimeto.empower.internal.RemoteCallResult']]"
		[global::Android.Runtime.Register ("removeOvercurrentListener", "(Lcom/brimeto/empower/internal/IOvercurrentListener;Lcom/brimeto/empower/internal/RemoteCallResult;)V", "GetRemoveOvercurrentListener_Lcom_brimeto_empower_internal_IOvercurrentListener_Lcom_brimeto_empower_internal_RemoteCallResult_Handler")]
		public abstract void RemoveOvercurrentListener (global::Com.Brimeto.Empower.Internal.IOvercurrentListener? p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IModuleManagerService']/method[@name='setFakeOvercurrentStatus' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='com.brimeto.empower.internal.RemoteCallResult']]"
		[global::Android.Runtime.Register ("setFakeOvercurrentStatus", "(ZLcom/brimeto/empower/internal/RemoteCallResult;)Z", "GetSetFakeOvercurrentStatus_ZLcom_brimeto_empower_internal_RemoteCallResult_Handler")]
		public abstract bool SetFakeOvercurrentStatus (bool p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IModuleManagerService']/method[@name='setFakePortAttachedStatus' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='boolean'] and parameter[3][@type='com.brimeto.empower.internal.RemoteCallResult']]"
		[global::Android.Runtime.Register ("setFakePortAttachedStatus", "(IZLcom/brimeto/empower/internal/RemoteCallResult;)Z", "GetSetFakePortAttachedStatus_IZLcom_brimeto_empower_internal_RemoteCallResult_Handler")]
		public abstract bool SetFakePortAttachedStatus (int p0, bool p1, global::Com.Brimeto.Empower.Internal.RemoteCallResult? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IModuleManagerService']/method[@name='setFakePortOvercurrentStatus' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='boolean'] and parameter[3][@type='com.brimeto.empower.internal.RemoteCallResult']]"
		[global::Android.Runtime.Register ("setFakePortOvercurrentStatus", "(IZLcom/brimeto/empower/internal/RemoteCallResult;)Z", "GetSetFakePortOvercurrentStatus_IZLcom_brimeto_empower_internal_RemoteCallResult_Handler")]
		public abstract bool SetFakePortOvercurrentStatus (int p0, bool p1, global::Com.Brimeto.Empower.Internal.RemoteCallResult? p2);
		
		/// <summary>
		/// Cached callback delegate for asBinder, null until GetAsBinderHandler first runs. Every
		/// Java method in this file that can be overridden from managed code has one such static
		/// field and one connector following the same pattern.
		/// </summary>
		static Delegate? cb_asBinder;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on AsBinder. The runtime asks for it when it
		/// registers native methods for the Java class of a managed subclass that overrides
		/// AsBinder, and binds the returned delegate to that Java method.
		/// </summary>
		static Delegate GetAsBinderHandler ()
		{
			// The null check builds the delegate once and reuses it. There is no lock: two threads
			// racing here can each build one and the field keeps the last written, which does no
			// harm because both wrap the same static method. In the cast type, each P stands for
			// one of the two leading pointers (JNI environment and this), L for an object
			// reference, and the letter after the underscore is the return, so PP_L takes no
			// further arguments and returns a reference.
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
			return cb_asBinder;
		}

		/// <summary>
		/// Entry point Java reaches when asBinder runs on an object whose managed peer is a
		/// subclass of this stub; native__this is the Java object's handle, still owned by the Java
		/// caller.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			// GetObject with DoNotTransfer finds or creates the managed wrapper without taking
			// over the caller's reference, and the ! asserts that a peer exists. The binder
			// returned by the managed AsBinder is turned into a fresh local JNI reference, which
			// Java receives as the return value.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AsBinder ());
		}

#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IModuleManagerService.Stub']/method[@name='asBinder' and count(parameter)=0]"
		[global::Android.Runtime.Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
		public virtual unsafe global::Android.OS.IBinder? AsBinder ()
		{
			// The key is the Java method name, a dot, then its JNI signature. _members resolves
			// and caches the method ID under this key, so it must match the Java method exactly or
			// the method cannot be found at call time.
			const string __id = "asBinder.()Landroid/os/IBinder;";
			try {
				// The instance-method helpers on _members use a virtual Java call when this
				// object's runtime type is its threshold type and a non-virtual call to this
				// class's Java method otherwise. That is why a managed subclass whose AsBinder
				// override calls base reaches the Java implementation instead of looping back
				// through n_AsBinder.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the wrapper take over the returned local reference and
				// release it, so no reference is left behind per call; a null Java result comes
				// back as null.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IModuleManagerService.Stub']/method[@name='asInterface' and count(parameter)=1 and parameter[1][@type='android.os.IBinder']]"
		[global::Android.Runtime.Register ("asInterface", "(Landroid/os/IBinder;)Lcom/brimeto/empower/internal/IModuleManagerService;", "")]
		public static unsafe global::Com.Brimeto.Empower.Internal.IModuleManagerService? AsInterface (global::Android.OS.IBinder? p0)
		{
			// Static call to the Java asInterface method on the stub class; the conversion from a
			// binder to the service interface happens entirely on the Java side, and this method
			// only marshals the binder in and the result out.
			const string __id = "asInterface.(Landroid/os/IBinder;)Lcom/brimeto/empower/internal/IModuleManagerService;";
			try {
				// stackalloc places the one-slot argument buffer on the stack, so the call makes
				// no heap allocation for its arguments; slot order must follow the JNI signature.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null binder is passed as a zero handle, which Java reads as null. A non-null
				// binder is cast to Java.Lang.Object to reach its handle, so it has to be a
				// Java-backed wrapper; any other IBinder implementation makes the cast throw
				// InvalidCastException before Java is called.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// StaticMethods calls the method on the Java class held by _members, with no
				// instance involved.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned reference as the interface type and takes over that local
				// reference; a null result yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IModuleManagerService> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive holds the managed binder wrapper reachable until the Java call has
				// returned; without it the collector could finalize the wrapper and release the
				// handle taken from it while Java is still using the argument.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Constructor a managed subclass runs when created with new. The base call starts the
		/// wrapper with a zero handle, so no Java object exists yet when the body begins.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ModuleManagerServiceStub () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and the runtime is building
			// its managed peer, so creating a second Java object must be skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// ()V is the JNI signature of the Java no-argument constructor, the one both calls
			// below refer to.
			const string __id = "()V";

			// The runtime type of this, not this class, is passed, so for a managed subclass the
			// Java object belongs to that subclass's Java class and its overridden methods are the
			// ones Java will call.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// SetHandle attaches the new Java object to this wrapper and takes over the local
			// reference. It has to run before FinishCreateInstance, which works on this wrapper's
			// handle to complete construction.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Finishes the two-step construction started above; after it returns, the Java object
			// and this managed peer are linked and fully built.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
		
		/// <summary>
		/// Cached callback delegate for onTransact, filled lazily like cb_asBinder.
		/// </summary>
		static Delegate? cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on OnTransact; the runtime binds its delegate
		/// to onTransact for a managed subclass that overrides it.
		/// </summary>
		static Delegate GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler ()
		{
			// PPILLI_Z reads as the two leading pointers, then int, reference, reference, int, and
			// a boolean return, which is the parameter list of n_OnTransact below.
			if (cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == null)
				cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILLI_Z) n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I);
			return cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Called from Java when onTransact runs on a managed subclass that overrides it. The two
		/// ints pass through unchanged; only the parcel handles need wrapping.
		/// </summary>
		static bool n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, int p3)
		{
			global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both parcels are wrapped with DoNotTransfer, since the Java caller keeps ownership
			// of those references; a zero handle gives a null wrapper.
			global::Android.OS.Parcel? p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel? p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The ! operators only silence nullability warnings: a null parcel still reaches the
			// override as null. The boolean result goes back to Java as the return value of
			// onTransact.
			bool __result = __this.OnTransact (p0, p1!, p2!, p3);
			return __result;
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IModuleManagerService.Stub']/method[@name='onTransact' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='android.os.Parcel'] and parameter[3][@type='android.os.Parcel'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", "GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe bool OnTransact (int p0, global::Android.OS.Parcel? p1, global::Android.OS.Parcel? p2, int p3)
		{
			// Managed side of Binder.onTransact; a subclass may override it and call base to reach
			// the Java implementation through the non-virtual path described at AsBinder.
			const string __id = "onTransact.(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z";
			try {
			
			// Four slots in the order of Binder.onTransact's code, data, reply and flags
			// parameters.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
			__args [0] = new JniArgumentValue (p0);
			// A null parcel is sent as a zero handle, which Java sees as null.
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JniArgumentValue (p3);
			// The boolean is Binder.onTransact's answer to whether the transaction was handled.
			bool __result = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __result;
			} finally {
				// Both parcel wrappers are kept alive until Java returns, so their handles stay
				// valid for the whole call.
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}
		
		/// <summary>
		/// Cached callback delegate for addModuleListener.
		/// </summary>
		static Delegate? cb_addModuleListener_ILcom_brimeto_empower_internal_IModuleListener_Lcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for AddModuleListener; Java binds its delegate to addModuleListener for the
		/// Java class of a managed subclass.
		/// </summary>
		static Delegate GetAddModuleListener_ILcom_brimeto_empower_internal_IModuleListener_Lcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			// PPILL_V is int, reference, reference, returning nothing; removeModuleListener below
			// has the same shape and uses the same delegate type.
			if (cb_addModuleListener_ILcom_brimeto_empower_internal_IModuleListener_Lcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_addModuleListener_ILcom_brimeto_empower_internal_IModuleListener_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_AddModuleListener_ILcom_brimeto_empower_internal_IModuleListener_Lcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_addModuleListener_ILcom_brimeto_empower_internal_IModuleListener_Lcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// Java entry for addModuleListener on a managed subclass. The int arrives as is; the
		/// listener and the result holder arrive as handles still owned by the caller.
		/// </summary>
		static void n_AddModuleListener_ILcom_brimeto_empower_internal_IModuleListener_Lcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener is wrapped as the interface type; a zero handle gives null, which is
			// what the override then receives.
			global::Com.Brimeto.Empower.Internal.IModuleListener? p1 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IModuleListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.Internal.RemoteCallResult? p2 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Forwards to the abstract AddModuleListener that the subclass implements; the void
			// return means nothing goes back to Java from here.
			__this.AddModuleListener (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for addOvercurrentListener.
		/// </summary>
		static Delegate? cb_addOvercurrentListener_Lcom_brimeto_empower_internal_IOvercurrentListener_Lcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
		static Delegate GetAddOvercurrentListener_Lcom_brimeto_empower_internal_IOvercurrentListener_Lcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			// PPLL_V takes two references and returns nothing, the shape shared with
			// removeOvercurrentListener.
			if (cb_addOvercurrentListener_Lcom_brimeto_empower_internal_IOvercurrentListener_Lcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_addOvercurrentListener_Lcom_brimeto_empower_internal_IOvercurrentListener_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AddOvercurrentListener_Lcom_brimeto_empower_internal_IOvercurrentListener_Lcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_addOvercurrentListener_Lcom_brimeto_empower_internal_IOvercurrentListener_Lcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// Same flow as n_AddModuleListener without the int: both Java arguments are handles,
		/// wrapped without taking ownership.
		/// </summary>
		static void n_AddOvercurrentListener_Lcom_brimeto_empower_internal_IOvercurrentListener_Lcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Brimeto.Empower.Internal.IOvercurrentListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IOvercurrentListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.Internal.RemoteCallResult? p1 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The override receives null for any argument Java passed as null.
			__this.AddOvercurrentListener (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for claimModule, the only method here taking a string.
		/// </summary>
		static Delegate? cb_claimModule_Landroid_os_IBinder_ILjava_lang_String_Lcom_brimeto_empower_internal_IModulePowerExtension_Lcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
		static Delegate GetClaimModule_Landroid_os_IBinder_ILjava_lang_String_Lcom_brimeto_empower_internal_IModulePowerExtension_Lcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			// PPLILLL_L: a binder reference, an int, three more references, and a reference
			// returned, matching n_ClaimModule's parameters.
			if (cb_claimModule_Landroid_os_IBinder_ILjava_lang_String_Lcom_brimeto_empower_internal_IModulePowerExtension_Lcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_claimModule_Landroid_os_IBinder_ILjava_lang_String_Lcom_brimeto_empower_internal_IModulePowerExtension_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILLL_L) n_ClaimModule_Landroid_os_IBinder_ILjava_lang_String_Lcom_brimeto_empower_internal_IModulePowerExtension_Lcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_claimModule_Landroid_os_IBinder_ILjava_lang_String_Lcom_brimeto_empower_internal_IModulePowerExtension_Lcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// Java entry for claimModule on a managed subclass. It converts five arguments of four
		/// kinds, calls the override and returns its IAgentAdapter as a JNI reference.
		/// </summary>
		static IntPtr n_ClaimModule_Landroid_os_IBinder_ILjava_lang_String_Lcom_brimeto_empower_internal_IModulePowerExtension_Lcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.IBinder? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java string is read with JNIEnv.GetString instead of GetObject, giving a managed
			// string; DoNotTransfer leaves the caller's reference untouched, and a zero handle
			// gives null.
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.Internal.IModulePowerExtension? p3 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IModulePowerExtension> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.Internal.RemoteCallResult? p4 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p4, JniHandleOwnership.DoNotTransfer);
			// Every reference argument is passed to the override as a wrapper or null; the int
			// passes unchanged.
			global::Com.Brimeto.Empower.Internal.IAgentAdapter? __result = __this.ClaimModule (p0, p1, p2, p3, p4);
			// A null IAgentAdapter becomes a zero handle, read by Java as null; otherwise Java
			// receives a new local reference to the object.
			return JNIEnv.ToLocalJniHandle (__result);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for getModuleBayIndex.
		/// </summary>
		static Delegate? cb_getModuleBayIndex_Landroid_hardware_usb_UsbDevice_;
#pragma warning disable 0169
		static Delegate GetGetModuleBayIndex_Landroid_hardware_usb_UsbDevice_Handler ()
		{
			// PPL_I: one reference in, an int out.
			if (cb_getModuleBayIndex_Landroid_hardware_usb_UsbDevice_ == null)
				cb_getModuleBayIndex_Landroid_hardware_usb_UsbDevice_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetModuleBayIndex_Landroid_hardware_usb_UsbDevice_);
			return cb_getModuleBayIndex_Landroid_hardware_usb_UsbDevice_;
		}

		/// <summary>
		/// Java entry for getModuleBayIndex; the UsbDevice is the only value that needs converting.
		/// </summary>
		static int n_GetModuleBayIndex_Landroid_hardware_usb_UsbDevice_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Hardware.Usb.UsbDevice? p0 = global::Java.Lang.Object.GetObject<global::Android.Hardware.Usb.UsbDevice> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The int from the override is returned to Java unchanged.
			int __result = __this.GetModuleBayIndex (p0);
			return __result;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for getModuleProperties.
		/// </summary>
		static Delegate? cb_getModuleProperties_ILcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
		static Delegate GetGetModuleProperties_ILcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			// PPIL_L: int and reference in, reference out; getModuleStatus uses the same delegate
			// type.
			if (cb_getModuleProperties_ILcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_getModuleProperties_ILcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_GetModuleProperties_ILcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_getModuleProperties_ILcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// Java entry for getModuleProperties on a managed subclass.
		/// </summary>
		static IntPtr n_GetModuleProperties_ILcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Brimeto.Empower.Internal.RemoteCallResult? p1 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.Internal.HashMapWrapper? __result = __this.GetModuleProperties (p0, p1);
			// The HashMapWrapper returned by the override becomes a local reference for Java, or a
			// zero handle when it is null.
			return JNIEnv.ToLocalJniHandle (__result);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for getModuleStatus.
		/// </summary>
		static Delegate? cb_getModuleStatus_ILcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
		static Delegate GetGetModuleStatus_ILcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			if (cb_getModuleStatus_ILcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_getModuleStatus_ILcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_GetModuleStatus_ILcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_getModuleStatus_ILcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// Same flow as n_GetModuleProperties, only the result type differs: a ModuleStatus from
		/// the public package rather than the internal one.
		/// </summary>
		static IntPtr n_GetModuleStatus_ILcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Brimeto.Empower.Internal.RemoteCallResult? p1 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.ModuleStatus? __result = __this.GetModuleStatus (p0, p1);
			// A null status reaches Java as null.
			return JNIEnv.ToLocalJniHandle (__result);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for getOvercurrentStatus.
		/// </summary>
		static Delegate? cb_getOvercurrentStatus_Lcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
		static Delegate GetGetOvercurrentStatus_Lcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			// PPL_Z: one reference in, a boolean out.
			if (cb_getOvercurrentStatus_Lcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_getOvercurrentStatus_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_GetOvercurrentStatus_Lcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_getOvercurrentStatus_Lcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// Java entry for getOvercurrentStatus; the result holder is the only argument.
		/// </summary>
		static bool n_GetOvercurrentStatus_Lcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Brimeto.Empower.Internal.RemoteCallResult? p0 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The boolean from the override is returned to Java directly.
			bool __result = __this.GetOvercurrentStatus (p0);
			return __result;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for notifyUserEnable.
		/// </summary>
		static Delegate? cb_notifyUserEnable_IZLcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
		static Delegate GetNotifyUserEnable_IZLcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			// PPIZL_Z: int, boolean, reference, boolean out. setFakePortAttachedStatus and
			// setFakePortOvercurrentStatus share this shape and this delegate type.
			if (cb_notifyUserEnable_IZLcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_notifyUserEnable_IZLcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZL_Z) n_NotifyUserEnable_IZLcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_notifyUserEnable_IZLcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// The Java boolean already arrives as a C# bool, so only the result holder needs wrapping.
		/// </summary>
		static bool n_NotifyUserEnable_IZLcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, int p0, bool p1, IntPtr native_p2)
		{
			global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Brimeto.Empower.Internal.RemoteCallResult? p2 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Forwards p0 and p1 unchanged and returns the override's boolean to Java.
			bool __result = __this.NotifyUserEnable (p0, p1, p2);
			return __result;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for removeModuleListener.
		/// </summary>
		static Delegate? cb_removeModuleListener_ILcom_brimeto_empower_internal_IModuleListener_Lcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
		static Delegate GetRemoveModuleListener_ILcom_brimeto_empower_internal_IModuleListener_Lcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			// Uses the PPILL_V shape, the same as addModuleListener.
			if (cb_removeModuleListener_ILcom_brimeto_empower_internal_IModuleListener_Lcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_removeModuleListener_ILcom_brimeto_empower_internal_IModuleListener_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_RemoveModuleListener_ILcom_brimeto_empower_internal_IModuleListener_Lcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_removeModuleListener_ILcom_brimeto_empower_internal_IModuleListener_Lcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// Mirror of n_AddModuleListener: same conversions, forwarded to RemoveModuleListener.
		/// </summary>
		static void n_RemoveModuleListener_ILcom_brimeto_empower_internal_IModuleListener_Lcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Brimeto.Empower.Internal.IModuleListener? p1 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IModuleListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.Internal.RemoteCallResult? p2 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The listener wrapper is found through the same GetObject lookup as on add; how
			// listeners are matched for removal is up to the override.
			__this.RemoveModuleListener (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for removeOvercurrentListener.
		/// </summary>
		static Delegate? cb_removeOvercurrentListener_Lcom_brimeto_empower_internal_IOvercurrentListener_Lcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
		static Delegate GetRemoveOvercurrentListener_Lcom_brimeto_empower_internal_IOvercurrentListener_Lcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			// Uses the PPLL_V shape, the same as addOvercurrentListener.
			if (cb_removeOvercurrentListener_Lcom_brimeto_empower_internal_IOvercurrentListener_Lcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_removeOvercurrentListener_Lcom_brimeto_empower_internal_IOvercurrentListener_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_RemoveOvercurrentListener_Lcom_brimeto_empower_internal_IOvercurrentListener_Lcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_removeOvercurrentListener_Lcom_brimeto_empower_internal_IOvercurrentListener_Lcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// Mirror of n_AddOvercurrentListener, forwarded to RemoveOvercurrentListener.
		/// </summary>
		static void n_RemoveOvercurrentListener_Lcom_brimeto_empower_internal_IOvercurrentListener_Lcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Brimeto.Empower.Internal.IOvercurrentListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IOvercurrentListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.Internal.RemoteCallResult? p1 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RemoveOvercurrentListener (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for setFakeOvercurrentStatus.
		/// </summary>
		static Delegate? cb_setFakeOvercurrentStatus_ZLcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
		static Delegate GetSetFakeOvercurrentStatus_ZLcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			// PPZL_Z: boolean and reference in, boolean out; the only shape in this file whose
			// first argument is a boolean.
			if (cb_setFakeOvercurrentStatus_ZLcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_setFakeOvercurrentStatus_ZLcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_Z) n_SetFakeOvercurrentStatus_ZLcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_setFakeOvercurrentStatus_ZLcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// Java entry for setFakeOvercurrentStatus on a managed subclass.
		/// </summary>
		static bool n_SetFakeOvercurrentStatus_ZLcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Brimeto.Empower.Internal.RemoteCallResult? p1 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The bool p0 is forwarded as is, and the override's boolean is returned to Java.
			bool __result = __this.SetFakeOvercurrentStatus (p0, p1);
			return __result;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for setFakePortAttachedStatus.
		/// </summary>
		static Delegate? cb_setFakePortAttachedStatus_IZLcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
		static Delegate GetSetFakePortAttachedStatus_IZLcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			// Shares the PPIZL_Z delegate type with notifyUserEnable.
			if (cb_setFakePortAttachedStatus_IZLcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_setFakePortAttachedStatus_IZLcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZL_Z) n_SetFakePortAttachedStatus_IZLcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_setFakePortAttachedStatus_IZLcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// Same conversion as n_NotifyUserEnable: int and bool unchanged, result holder wrapped.
		/// </summary>
		static bool n_SetFakePortAttachedStatus_IZLcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, int p0, bool p1, IntPtr native_p2)
		{
			global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Brimeto.Empower.Internal.RemoteCallResult? p2 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p2, JniHandleOwnership.DoNotTransfer);
			bool __result = __this.SetFakePortAttachedStatus (p0, p1, p2);
			return __result;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for setFakePortOvercurrentStatus.
		/// </summary>
		static Delegate? cb_setFakePortOvercurrentStatus_IZLcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
		static Delegate GetSetFakePortOvercurrentStatus_IZLcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			// Third user of the PPIZL_Z delegate type.
			if (cb_setFakePortOvercurrentStatus_IZLcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_setFakePortOvercurrentStatus_IZLcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZL_Z) n_SetFakePortOvercurrentStatus_IZLcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_setFakePortOvercurrentStatus_IZLcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// Java entry for setFakePortOvercurrentStatus; identical flow to
		/// n_SetFakePortAttachedStatus apart from the method it forwards to.
		/// </summary>
		static bool n_SetFakePortOvercurrentStatus_IZLcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, int p0, bool p1, IntPtr native_p2)
		{
			global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Brimeto.Empower.Internal.RemoteCallResult? p2 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The override's boolean is returned to Java unchanged.
			bool __result = __this.SetFakePortOvercurrentStatus (p0, p1, p2);
			return __result;
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Abstract read-only property for the Java getter getModuleBayCount; the Register
		/// attribute sits on the get accessor, so a Java call to that getter lands in
		/// n_GetModuleBayCount and then in the subclass's getter.
		/// </summary>
		public abstract int ModuleBayCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IModuleManagerService']/method[@name='getModuleBayCount' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getModuleBayCount", "()I", "GetGetModuleBayCountHandler")] get;
		}

		/// <summary>
		/// Cached callback delegate for getModuleBayCount.
		/// </summary>
		static Delegate? cb_getModuleBayCount;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on the ModuleBayCount getter.
		/// </summary>
		static Delegate GetGetModuleBayCountHandler ()
		{
			// PP_I: no arguments beyond the two pointers, an int out.
			if (cb_getModuleBayCount == null)
				cb_getModuleBayCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetModuleBayCount);
			return cb_getModuleBayCount;
		}

		/// <summary>
		/// Java entry for getModuleBayCount on a managed subclass; only the this handle needs
		/// converting.
		/// </summary>
		static int n_GetModuleBayCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the subclass's property and returns the int unchanged.
			return __this.ModuleBayCount;
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Peer-member table for the stub: keyed by the Java class name, it resolves and caches the
		/// class reference and the method IDs for every __id used in this class, and records this
		/// managed type as the matching peer type. As a static readonly field it is built once,
		/// when the class is first used.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/brimeto/empower/internal/IModuleManagerService$Stub", typeof (ModuleManagerServiceStub));
		/// <summary>
		/// new hides the base class_ref, so code naming this type gets the Java stub class handle
		/// rather than the Java object class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class this type's member table, so calls made through the base resolve
		/// methods on the Java stub class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Together with ThresholdType, marks where this binding sits in the Java class hierarchy;
		/// the base class compares it with an instance's actual class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// When an instance's runtime type equals this value, calls go through Java virtual
		/// dispatch; for a managed subclass they differ and calls to this class's Java methods go
		/// non-virtually, which keeps a base call from re-entering the subclass's override.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java object; the runtime calls it when a Java-created instance needs a
		/// managed peer, and transfer says whether the wrapper takes over the given reference.
		/// </summary>
		protected ModuleManagerServiceStub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Managed mirror of the Java Proxy class nested in the stub. It derives from
		/// Java.Lang.Object rather than from the stub and implements the service interface by
		/// calling the Java method for each member, so a call on it crosses into Java. Its n_
		/// callbacks exist so that a managed subclass of Proxy can override members and be reached
		/// from Java.
		/// </summary>
		[global::Android.Runtime.Register ("com/brimeto/empower/internal/IModuleManagerService$Stub$Proxy", DoNotGenerateAcw=true)]
		public class Proxy : global::Java.Lang.Object, global::Com.Brimeto.Empower.Internal.IModuleManagerService
		{
			
			/// <summary>
			/// Cached callback delegate for getInterfaceDescriptor, a member the stub class does
			/// not declare.
			/// </summary>
			static Delegate? cb_getInterfaceDescriptor;
#pragma warning disable 0169
			/// <summary>
			/// Connector named in the Register attribute on the InterfaceDescriptor getter.
			/// </summary>
			static Delegate GetGetInterfaceDescriptorHandler ()
			{
				if (cb_getInterfaceDescriptor == null)
					cb_getInterfaceDescriptor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInterfaceDescriptor);
				return cb_getInterfaceDescriptor;
			}

			/// <summary>
			/// Java entry for getInterfaceDescriptor on a managed subclass of Proxy.
			/// </summary>
			static IntPtr n_GetInterfaceDescriptor (IntPtr jnienv, IntPtr native__this)
			{
				// NewString makes a new Java string from the managed descriptor for Java to
				// receive; a null descriptor gives a zero handle, read as null.
				return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.InterfaceDescriptor);
			}
#pragma warning restore 0169
			
			/// <summary>
			/// Read-only wrapper over the Java getInterfaceDescriptor getter.
			/// </summary>
			public virtual unsafe string? InterfaceDescriptor {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IModuleManagerService']/method[@name='getInterfaceDescriptor' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getInterfaceDescriptor", "()Ljava/lang/String;", "GetGetInterfaceDescriptorHandler")]
				get {
					const string __id = "getInterfaceDescriptor.()Ljava/lang/String;";
					try {
						// No arguments, so the argument pointer is null.
						global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// GetString with TransferLocalRef both converts the Java string to a
						// managed string and deletes the local reference; a null Java string
						// yields null.
						return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			
			/// <summary>
			/// Proxy's own cache and connector for getModuleBayCount, separate from the stub's
			/// because the two classes have separate static fields and Java classes.
			/// </summary>
			static Delegate? cb_getModuleBayCount;
#pragma warning disable 0169
			static Delegate GetGetModuleBayCountHandler ()
			{
				if (cb_getModuleBayCount == null)
					cb_getModuleBayCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetModuleBayCount);
				return cb_getModuleBayCount;
			}

			/// <summary>
			/// Forwards to the Proxy property, which calls Java unless a subclass overrides it.
			/// </summary>
			static int n_GetModuleBayCount (IntPtr jnienv, IntPtr native__this)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ModuleBayCount;
			}
#pragma warning restore 0169
			
			/// <summary>
			/// Concrete implementation of the interface's bay-count property, calling the Java
			/// getter.
			/// </summary>
			public virtual unsafe int ModuleBayCount {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IModuleManagerService']/method[@name='getModuleBayCount' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getModuleBayCount", "()I", "GetGetModuleBayCountHandler")]
				get {
					const string __id = "getModuleBayCount.()I";
					try {
					// The Java int comes back directly; no references are created, so nothing
					// needs releasing afterwards.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
					} finally {
					}
				}
			}
			
			/// <summary>
			/// Cached callback delegate for addModuleListener on Proxy subclasses.
			/// </summary>
			static Delegate? cb_addModuleListener_ILcom_brimeto_empower_internal_IModuleListener_Lcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
			static Delegate GetAddModuleListener_ILcom_brimeto_empower_internal_IModuleListener_Lcom_brimeto_empower_internal_RemoteCallResult_Handler ()
			{
				if (cb_addModuleListener_ILcom_brimeto_empower_internal_IModuleListener_Lcom_brimeto_empower_internal_RemoteCallResult_ == null)
					cb_addModuleListener_ILcom_brimeto_empower_internal_IModuleListener_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_AddModuleListener_ILcom_brimeto_empower_internal_IModuleListener_Lcom_brimeto_empower_internal_RemoteCallResult_);
				return cb_addModuleListener_ILcom_brimeto_empower_internal_IModuleListener_Lcom_brimeto_empower_internal_RemoteCallResult_;
			}

			/// <summary>
			/// Java entry for addModuleListener on a managed subclass of Proxy; same conversions as
			/// the stub's version.
			/// </summary>
			static void n_AddModuleListener_ILcom_brimeto_empower_internal_IModuleListener_Lcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
			{
				global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Brimeto.Empower.Internal.IModuleListener? p1 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IModuleListener> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::Com.Brimeto.Empower.Internal.RemoteCallResult? p2 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p2, JniHandleOwnership.DoNotTransfer);
				__this.AddModuleListener (p0, p1, p2);
			}
#pragma warning restore 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IModuleManagerService']/method[@name='addModuleListener' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.brimeto.empower.internal.IModuleListener'] and parameter[3][@type='com.brimeto.empower.internal.RemoteCallResult']]"
			[global::Android.Runtime.Register ("addModuleListener", "(ILcom/brimeto/empower/internal/IModuleListener;Lcom/brimeto/empower/internal/RemoteCallResult;)V", "GetAddModuleListener_ILcom_brimeto_empower_internal_IModuleListener_Lcom_brimeto_empower_internal_RemoteCallResult_Handler")]
			public virtual unsafe void AddModuleListener (int p0, global::Com.Brimeto.Empower.Internal.IModuleListener? p1, global::Com.Brimeto.Empower.Internal.RemoteCallResult? p2)
			{
				// Key for the Java addModuleListener method, matched against the signature in the
				// Register attribute.
				const string __id = "addModuleListener.(ILcom/brimeto/empower/internal/IModuleListener;Lcom/brimeto/empower/internal/RemoteCallResult;)V";
				try {
				
				// Three slots in signature order: int, listener handle, result-holder handle.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				// The listener is cast to Java.Lang.Object to reach its handle, so it has to be a
				// Java-backed wrapper; null goes as a zero handle.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Void call; any outcome is left to Java.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Both wrappers stay reachable until Java returns, so their handles remain
					// valid during the call.
					global::System.GC.KeepAlive (p1);
					global::System.GC.KeepAlive (p2);
				}
			}
			
			/// <summary>
			/// Cached callback delegate for addOvercurrentListener on Proxy subclasses.
			/// </summary>
			static Delegate? cb_addOvercurrentListener_Lcom_brimeto_empower_internal_IOvercurrentListener_Lcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
			static Delegate GetAddOvercurrentListener_Lcom_brimeto_empower_internal_IOvercurrentListener_Lcom_brimeto_empower_internal_RemoteCallResult_Handler ()
			{
				if (cb_addOvercurrentListener_Lcom_brimeto_empower_internal_IOvercurrentListener_Lcom_brimeto_empower_internal_RemoteCallResult_ == null)
					cb_addOvercurrentListener_Lcom_brimeto_empower_internal_IOvercurrentListener_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AddOvercurrentListener_Lcom_brimeto_empower_internal_IOvercurrentListener_Lcom_brimeto_empower_internal_RemoteCallResult_);
				return cb_addOvercurrentListener_Lcom_brimeto_empower_internal_IOvercurrentListener_Lcom_brimeto_empower_internal_RemoteCallResult_;
			}

			/// <summary>
			/// Java entry for addOvercurrentListener on a managed subclass of Proxy.
			/// </summary>
			static void n_AddOvercurrentListener_Lcom_brimeto_empower_internal_IOvercurrentListener_Lcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Brimeto.Empower.Internal.IOvercurrentListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IOvercurrentListener> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Brimeto.Empower.Internal.RemoteCallResult? p1 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.AddOvercurrentListener (p0, p1);
			}
#pragma warning restore 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IModuleManagerService']/method[@name='addOvercurrentListener' and count(parameter)=2 and parameter[1][@type='com.brimeto.empower.internal.IOvercurrentListener'] and parameter[2][@type='com.brimeto.empower.internal.RemoteCallResult']]"
			[global::Android.Runtime.Register ("addOvercurrentListener", "(Lcom/brimeto/empower/internal/IOvercurrentListener;Lcom/brimeto/empower/internal/RemoteCallResult;)V", "GetAddOvercurrentListener_Lcom_brimeto_empower_internal_IOvercurrentListener_Lcom_brimeto_empower_internal_RemoteCallResult_Handler")]
			public virtual unsafe void AddOvercurrentListener (global::Com.Brimeto.Empower.Internal.IOvercurrentListener? p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult? p1)
			{
				// Key for the Java addOvercurrentListener method.
				const string __id = "addOvercurrentListener.(Lcom/brimeto/empower/internal/IOvercurrentListener;Lcom/brimeto/empower/internal/RemoteCallResult;)V";
				try {
				
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// Two handle slots, with zero standing for null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps both argument wrappers alive across the Java call.
					global::System.GC.KeepAlive (p0);
					global::System.GC.KeepAlive (p1);
				}
			}
			
			/// <summary>
			/// Cached callback delegate for asBinder on Proxy subclasses.
			/// </summary>
			static Delegate? cb_asBinder;
#pragma warning disable 0169
			static Delegate GetAsBinderHandler ()
			{
				if (cb_asBinder == null)
					cb_asBinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
				return cb_asBinder;
			}

			/// <summary>
			/// Returns the managed AsBinder result to Java as a new local reference.
			/// </summary>
			static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AsBinder ());
			}
#pragma warning restore 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IModuleManagerService.Stub.Proxy']/method[@name='asBinder' and count(parameter)=0]"
			[global::Android.Runtime.Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
			public virtual unsafe global::Android.OS.IBinder? AsBinder ()
			{
				// Key for the Java asBinder method on the Proxy class.
				const string __id = "asBinder.()Landroid/os/IBinder;";
				try {
					// No arguments; the returned binder reference is wrapped below with ownership
					// taken over.
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			
			/// <summary>
			/// Cached callback delegate for claimModule on Proxy subclasses.
			/// </summary>
			static Delegate? cb_claimModule_Landroid_os_IBinder_ILjava_lang_String_Lcom_brimeto_empower_internal_IModulePowerExtension_Lcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
			static Delegate GetClaimModule_Landroid_os_IBinder_ILjava_lang_String_Lcom_brimeto_empower_internal_IModulePowerExtension_Lcom_brimeto_empower_internal_RemoteCallResult_Handler ()
			{
				if (cb_claimModule_Landroid_os_IBinder_ILjava_lang_String_Lcom_brimeto_empower_internal_IModulePowerExtension_Lcom_brimeto_empower_internal_RemoteCallResult_ == null)
					cb_claimModule_Landroid_os_IBinder_ILjava_lang_String_Lcom_brimeto_empower_internal_IModulePowerExtension_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILLL_L) n_ClaimModule_Landroid_os_IBinder_ILjava_lang_String_Lcom_brimeto_empower_internal_IModulePowerExtension_Lcom_brimeto_empower_internal_RemoteCallResult_);
				return cb_claimModule_Landroid_os_IBinder_ILjava_lang_String_Lcom_brimeto_empower_internal_IModulePowerExtension_Lcom_brimeto_empower_internal_RemoteCallResult_;
			}

			/// <summary>
			/// Java entry for claimModule on a managed subclass of Proxy; same five conversions as
			/// the stub's n_ClaimModule.
			/// </summary>
			static IntPtr n_ClaimModule_Landroid_os_IBinder_ILjava_lang_String_Lcom_brimeto_empower_internal_IModulePowerExtension_Lcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
			{
				global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Android.OS.IBinder? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The string argument is read into a managed string without taking the caller's
				// reference.
				string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
				global::Com.Brimeto.Empower.Internal.IModulePowerExtension? p3 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IModulePowerExtension> (native_p3, JniHandleOwnership.DoNotTransfer);
				global::Com.Brimeto.Empower.Internal.RemoteCallResult? p4 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p4, JniHandleOwnership.DoNotTransfer);
				global::Com.Brimeto.Empower.Internal.IAgentAdapter? __result = __this.ClaimModule (p0, p1, p2, p3, p4);
				return JNIEnv.ToLocalJniHandle (__result);
			}
#pragma warning restore 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IModuleManagerService']/method[@name='claimModule' and count(parameter)=5 and parameter[1][@type='android.os.IBinder'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.brimeto.empower.internal.IModulePowerExtension'] and parameter[5][@type='com.brimeto.empower.internal.RemoteCallResult']]"
			[global::Android.Runtime.Register ("claimModule", "(Landroid/os/IBinder;ILjava/lang/String;Lcom/brimeto/empower/internal/IModulePowerExtension;Lcom/brimeto/empower/internal/RemoteCallResult;)Lcom/brimeto/empower/internal/IAgentAdapter;", "GetClaimModule_Landroid_os_IBinder_ILjava_lang_String_Lcom_brimeto_empower_internal_IModulePowerExtension_Lcom_brimeto_empower_internal_RemoteCallResult_Handler")]
			public virtual unsafe global::Com.Brimeto.Empower.Internal.IAgentAdapter? ClaimModule (global::Android.OS.IBinder? p0, int p1, string? p2, global::Com.Brimeto.Empower.Internal.IModulePowerExtension? p3, global::Com.Brimeto.Empower.Internal.RemoteCallResult? p4)
			{
				// Key for the Java claimModule method, whose signature returns an IAgentAdapter
				// reference.
				const string __id = "claimModule.(Landroid/os/IBinder;ILjava/lang/String;Lcom/brimeto/empower/internal/IModulePowerExtension;Lcom/brimeto/empower/internal/RemoteCallResult;)Lcom/brimeto/empower/internal/IAgentAdapter;";
				// The managed string is copied into a new Java string before the try, so the
				// finally can delete that local reference on every path, including when the Java
				// call throws.
				IntPtr native_p2 = JNIEnv.NewString (p2);
				try {
					// Five slots in the signature order: binder, int, string, power extension,
					// result holder.
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (p1);
					// The slot holds the Java string made above, not the managed string.
					__args [2] = new JniArgumentValue (native_p2);
					__args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
					__args [4] = new JniArgumentValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
					// Returns an object reference, wrapped as IAgentAdapter on the next line.
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// TransferLocalRef lets the wrapper take over the returned reference; null
					// comes back as null.
					return global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IAgentAdapter> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Local references made by managed code on a thread that does not return to
					// Java soon are not freed automatically, so each call deletes the one it
					// created; repeated calls would otherwise fill the local reference table.
					JNIEnv.DeleteLocalRef (native_p2);
					// The three Java-backed argument wrappers stay reachable until the call has
					// finished.
					global::System.GC.KeepAlive (p0);
					global::System.GC.KeepAlive (p3);
					global::System.GC.KeepAlive (p4);
				}
			}
			
			/// <summary>
			/// Cached callback delegate for getModuleBayIndex on Proxy subclasses.
			/// </summary>
			static Delegate? cb_getModuleBayIndex_Landroid_hardware_usb_UsbDevice_;
#pragma warning disable 0169
			static Delegate GetGetModuleBayIndex_Landroid_hardware_usb_UsbDevice_Handler ()
			{
				if (cb_getModuleBayIndex_Landroid_hardware_usb_UsbDevice_ == null)
					cb_getModuleBayIndex_Landroid_hardware_usb_UsbDevice_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetModuleBayIndex_Landroid_hardware_usb_UsbDevice_);
				return cb_getModuleBayIndex_Landroid_hardware_usb_UsbDevice_;
			}

			/// <summary>
			/// Java entry for getModuleBayIndex on a managed subclass of Proxy.
			/// </summary>
			static int n_GetModuleBayIndex_Landroid_hardware_usb_UsbDevice_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Android.Hardware.Usb.UsbDevice? p0 = global::Java.Lang.Object.GetObject<global::Android.Hardware.Usb.UsbDevice> (native_p0, JniHandleOwnership.DoNotTransfer);
				int __result = __this.GetModuleBayIndex (p0);
				return __result;
			}
#pragma warning restore 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IModuleManagerService']/method[@name='getModuleBayIndex' and count(parameter)=1 and parameter[1][@type='android.hardware.usb.UsbDevice']]"
			[global::Android.Runtime.Register ("getModuleBayIndex", "(Landroid/hardware/usb/UsbDevice;)I", "GetGetModuleBayIndex_Landroid_hardware_usb_UsbDevice_Handler")]
			public virtual unsafe int GetModuleBayIndex (global::Android.Hardware.Usb.UsbDevice? p0)
			{
				// Key for the Java getModuleBayIndex method, which takes a UsbDevice and returns
				// an int.
				const string __id = "getModuleBayIndex.(Landroid/hardware/usb/UsbDevice;)I";
				try {
				
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null device is sent as a zero handle.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The Java int is returned as is.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
				} finally {
					global::System.GC.KeepAlive (p0);
				}
			}
			
			/// <summary>
			/// Cached callback delegate for getModuleProperties on Proxy subclasses.
			/// </summary>
			static Delegate? cb_getModuleProperties_ILcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
			static Delegate GetGetModuleProperties_ILcom_brimeto_empower_internal_RemoteCallResult_Handler ()
			{
				if (cb_getModuleProperties_ILcom_brimeto_empower_internal_RemoteCallResult_ == null)
					cb_getModuleProperties_ILcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_GetModuleProperties_ILcom_brimeto_empower_internal_RemoteCallResult_);
				return cb_getModuleProperties_ILcom_brimeto_empower_internal_RemoteCallResult_;
			}

			/// <summary>
			/// Java entry for getModuleProperties on a managed subclass of Proxy.
			/// </summary>
			static IntPtr n_GetModuleProperties_ILcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
			{
				global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Brimeto.Empower.Internal.RemoteCallResult? p1 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::Com.Brimeto.Empower.Internal.HashMapWrapper? __result = __this.GetModuleProperties (p0, p1);
				return JNIEnv.ToLocalJniHandle (__result);
			}
#pragma warning restore 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IModuleManagerService']/method[@name='getModuleProperties' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.brimeto.empower.internal.RemoteCallResult']]"
			[global::Android.Runtime.Register ("getModuleProperties", "(ILcom/brimeto/empower/internal/RemoteCallResult;)Lcom/brimeto/empower/internal/HashMapWrapper;", "GetGetModuleProperties_ILcom_brimeto_empower_internal_RemoteCallResult_Handler")]
			public virtual unsafe global::Com.Brimeto.Empower.Internal.HashMapWrapper? GetModuleProperties (int p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult? p1)
			{
				// Key for the Java getModuleProperties method.
				const string __id = "getModuleProperties.(ILcom/brimeto/empower/internal/RemoteCallResult;)Lcom/brimeto/empower/internal/HashMapWrapper;";
				try {
				
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// Here the result holder's Handle is read without a cast, while the listener
				// methods cast the same kind of argument to Java.Lang.Object first; both read the
				// same JNI handle.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned map reference, taking it over; null stays null.
				return global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.HashMapWrapper> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (p1);
				}
			}
			
			/// <summary>
			/// Cached callback delegate for getModuleStatus on Proxy subclasses.
			/// </summary>
			static Delegate? cb_getModuleStatus_ILcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
			static Delegate GetGetModuleStatus_ILcom_brimeto_empower_internal_RemoteCallResult_Handler ()
			{
				if (cb_getModuleStatus_ILcom_brimeto_empower_internal_RemoteCallResult_ == null)
					cb_getModuleStatus_ILcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_GetModuleStatus_ILcom_brimeto_empower_internal_RemoteCallResult_);
				return cb_getModuleStatus_ILcom_brimeto_empower_internal_RemoteCallResult_;
			}

			/// <summary>
			/// Java entry for getModuleStatus on a managed subclass of Proxy.
			/// </summary>
			static IntPtr n_GetModuleStatus_ILcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
			{
				global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Brimeto.Empower.Internal.RemoteCallResult? p1 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::Com.Brimeto.Empower.ModuleStatus? __result = __this.GetModuleStatus (p0, p1);
				return JNIEnv.ToLocalJniHandle (__result);
			}
#pragma warning restore 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IModuleManagerService']/method[@name='getModuleStatus' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.brimeto.empower.internal.RemoteCallResult']]"
			[global::Android.Runtime.Register ("getModuleStatus", "(ILcom/brimeto/empower/internal/RemoteCallResult;)Lcom/brimeto/empower/ModuleStatus;", "GetGetModuleStatus_ILcom_brimeto_empower_internal_RemoteCallResult_Handler")]
			public virtual unsafe global::Com.Brimeto.Empower.ModuleStatus? GetModuleStatus (int p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult? p1)
			{
				const string __id = "getModuleStatus.(ILcom/brimeto/empower/internal/RemoteCallResult;)Lcom/brimeto/empower/ModuleStatus;";
				try {
				
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// Int first, then the result holder, as the signature requires.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned ModuleStatus reference and takes it over.
				return global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.ModuleStatus> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (p1);
				}
			}
			
			/// <summary>
			/// Cached callback delegate for getOvercurrentStatus on Proxy subclasses.
			/// </summary>
			static Delegate? cb_getOvercurrentStatus_Lcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
			static Delegate GetGetOvercurrentStatus_Lcom_brimeto_empower_internal_RemoteCallResult_Handler ()
			{
				if (cb_getOvercurrentStatus_Lcom_brimeto_empower_internal_RemoteCallResult_ == null)
					cb_getOvercurrentStatus_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_GetOvercurrentStatus_Lcom_brimeto_empower_internal_RemoteCallResult_);
				return cb_getOvercurrentStatus_Lcom_brimeto_empower_internal_RemoteCallResult_;
			}

			/// <summary>
			/// Java entry for getOvercurrentStatus on a managed subclass of Proxy.
			/// </summary>
			static bool n_GetOvercurrentStatus_Lcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Brimeto.Empower.Internal.RemoteCallResult? p0 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __result = __this.GetOvercurrentStatus (p0);
				return __result;
			}
#pragma warning restore 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IModuleManagerService']/method[@name='getOvercurrentStatus' and count(parameter)=1 and parameter[1][@type='com.brimeto.empower.internal.RemoteCallResult']]"
			[global::Android.Runtime.Register ("getOvercurrentStatus", "(Lcom/brimeto/empower/internal/RemoteCallResult;)Z", "GetGetOvercurrentStatus_Lcom_brimeto_empower_internal_RemoteCallResult_Handler")]
			public virtual unsafe bool GetOvercurrentStatus (global::Com.Brimeto.Empower.Internal.RemoteCallResult? p0)
			{
				const string __id = "getOvercurrentStatus.(Lcom/brimeto/empower/internal/RemoteCallResult;)Z";
				try {
				
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The result holder is the only argument; zero stands for null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				// The Java boolean is returned directly.
				bool __result = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __result;
				} finally {
					global::System.GC.KeepAlive (p0);
				}
			}
			
			/// <summary>
			/// Cached callback delegate for notifyUserEnable on Proxy subclasses.
			/// </summary>
			static Delegate? cb_notifyUserEnable_IZLcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
			static Delegate GetNotifyUserEnable_IZLcom_brimeto_empower_internal_RemoteCallResult_Handler ()
			{
				if (cb_notifyUserEnable_IZLcom_brimeto_empower_internal_RemoteCallResult_ == null)
					cb_notifyUserEnable_IZLcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZL_Z) n_NotifyUserEnable_IZLcom_brimeto_empower_internal_RemoteCallResult_);
				return cb_notifyUserEnable_IZLcom_brimeto_empower_internal_RemoteCallResult_;
			}

			/// <summary>
			/// Java entry for notifyUserEnable on a managed subclass of Proxy.
			/// </summary>
			static bool n_NotifyUserEnable_IZLcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, int p0, bool p1, IntPtr native_p2)
			{
				global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Brimeto.Empower.Internal.RemoteCallResult? p2 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p2, JniHandleOwnership.DoNotTransfer);
				bool __result = __this.NotifyUserEnable (p0, p1, p2);
				return __result;
			}
#pragma warning restore 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IModuleManagerService']/method[@name='notifyUserEnable' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='boolean'] and parameter[3][@type='com.brimeto.empower.internal.RemoteCallResult']]"
			[global::Android.Runtime.Register ("notifyUserEnable", "(IZLcom/brimeto/empower/internal/RemoteCallResult;)Z", "GetNotifyUserEnable_IZLcom_brimeto_empower_internal_RemoteCallResult_Handler")]
			public virtual unsafe bool NotifyUserEnable (int p0, bool p1, global::Com.Brimeto.Empower.Internal.RemoteCallResult? p2)
			{
				const string __id = "notifyUserEnable.(IZLcom/brimeto/empower/internal/RemoteCallResult;)Z";
				try {
				
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				// The bool goes into its own slot; JniArgumentValue carries it to Java as a JNI
				// boolean.
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : p2.Handle);
				// Returns the Java method's boolean unchanged.
				bool __result = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __result;
				} finally {
					global::System.GC.KeepAlive (p2);
				}
			}
			
			/// <summary>
			/// Cached callback delegate for removeModuleListener on Proxy subclasses.
			/// </summary>
			static Delegate? cb_removeModuleListener_ILcom_brimeto_empower_internal_IModuleListener_Lcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
			static Delegate GetRemoveModuleListener_ILcom_brimeto_empower_internal_IModuleListener_Lcom_brimeto_empower_internal_RemoteCallResult_Handler ()
			{
				if (cb_removeModuleListener_ILcom_brimeto_empower_internal_IModuleListener_Lcom_brimeto_empower_internal_RemoteCallResult_ == null)
					cb_removeModuleListener_ILcom_brimeto_empower_internal_IModuleListener_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_RemoveModuleListener_ILcom_brimeto_empower_internal_IModuleListener_Lcom_brimeto_empower_internal_RemoteCallResult_);
				return cb_removeModuleListener_ILcom_brimeto_empower_internal_IModuleListener_Lcom_brimeto_empower_internal_RemoteCallResult_;
			}

			/// <summary>
			/// Java entry for removeModuleListener on a managed subclass of Proxy.
			/// </summary>
			static void n_RemoveModuleListener_ILcom_brimeto_empower_internal_IModuleListener_Lcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
			{
				global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Brimeto.Empower.Internal.IModuleListener? p1 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IModuleListener> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::Com.Brimeto.Empower.Internal.RemoteCallResult? p2 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p2, JniHandleOwnership.DoNotTransfer);
				__this.RemoveModuleListener (p0, p1, p2);
			}
#pragma warning restore 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IModuleManagerService']/method[@name='removeModuleListener' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.brimeto.empower.internal.IModuleListener'] and parameter[3][@type='com.brimeto.empower.internal.RemoteCallResult']]"
			[global::Android.Runtime.Register ("removeModuleListener", "(ILcom/brimeto/empower/internal/IModuleListener;Lcom/brimeto/empower/internal/RemoteCallResult;)V", "GetRemoveModuleListener_ILcom_brimeto_empower_internal_IModuleListener_Lcom_brimeto_empower_internal_RemoteCallResult_Handler")]
			public virtual unsafe void RemoveModuleListener (int p0, global::Com.Brimeto.Empower.Internal.IModuleListener? p1, global::Com.Brimeto.Empower.Internal.RemoteCallResult? p2)
			{
				const string __id = "removeModuleListener.(ILcom/brimeto/empower/internal/IModuleListener;Lcom/brimeto/empower/internal/RemoteCallResult;)V";
				try {
				
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Void call with the same three arguments as AddModuleListener.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (p1);
					global::System.GC.KeepAlive (p2);
				}
			}
			
			/// <summary>
			/// Cached callback delegate for removeOvercurrentListener on Proxy subclasses.
			/// </summary>
			static Delegate? cb_removeOvercurrentListener_Lcom_brimeto_empower_internal_IOvercurrentListener_Lcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
			static Delegate GetRemoveOvercurrentListener_Lcom_brimeto_empower_internal_IOvercurrentListener_Lcom_brimeto_empower_internal_RemoteCallResult_Handler ()
			{
				if (cb_removeOvercurrentListener_Lcom_brimeto_empower_internal_IOvercurrentListener_Lcom_brimeto_empower_internal_RemoteCallResult_ == null)
					cb_removeOvercurrentListener_Lcom_brimeto_empower_internal_IOvercurrentListener_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_RemoveOvercurrentListener_Lcom_brimeto_empower_internal_IOvercurrentListener_Lcom_brimeto_empower_internal_RemoteCallResult_);
				return cb_removeOvercurrentListener_Lcom_brimeto_empower_internal_IOvercurrentListener_Lcom_brimeto_empower_internal_RemoteCallResult_;
			}

			/// <summary>
			/// Java entry for removeOvercurrentListener on a managed subclass of Proxy.
			/// </summary>
			static void n_RemoveOvercurrentListener_Lcom_brimeto_empower_internal_IOvercurrentListener_Lcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Brimeto.Empower.Internal.IOvercurrentListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IOvercurrentListener> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Brimeto.Empower.Internal.RemoteCallResult? p1 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.RemoveOvercurrentListener (p0, p1);
			}
#pragma warning restore 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IModuleManagerService']/method[@name='removeOvercurrentListener' and count(parameter)=2 and parameter[1][@type='com.brimeto.empower.internal.IOvercurrentListener'] and parameter[2][@type='com.brimeto.empower.internal.RemoteCallResult']]"
			[global::Android.Runtime.Register ("removeOvercurrentListener", "(Lcom/brimeto/empower/internal/IOvercurrentListener;Lcom/brimeto/empower/internal/RemoteCallResult;)V", "GetRemoveOvercurrentListener_Lcom_brimeto_empower_internal_IOvercurrentListener_Lcom_brimeto_empower_internal_RemoteCallResult_Handler")]
			public virtual unsafe void RemoveOvercurrentListener (global::Com.Brimeto.Empower.Internal.IOvercurrentListener? p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult? p1)
			{
				const string __id = "removeOvercurrentListener.(Lcom/brimeto/empower/internal/IOvercurrentListener;Lcom/brimeto/empower/internal/RemoteCallResult;)V";
				try {
				
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Void call mirroring AddOvercurrentListener.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (p0);
					global::System.GC.KeepAlive (p1);
				}
			}
			
			/// <summary>
			/// Cached callback delegate for setFakeOvercurrentStatus on Proxy subclasses.
			/// </summary>
			static Delegate? cb_setFakeOvercurrentStatus_ZLcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
			static Delegate GetSetFakeOvercurrentStatus_ZLcom_brimeto_empower_internal_RemoteCallResult_Handler ()
			{
				if (cb_setFakeOvercurrentStatus_ZLcom_brimeto_empower_internal_RemoteCallResult_ == null)
					cb_setFakeOvercurrentStatus_ZLcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_Z) n_SetFakeOvercurrentStatus_ZLcom_brimeto_empower_internal_RemoteCallResult_);
				return cb_setFakeOvercurrentStatus_ZLcom_brimeto_empower_internal_RemoteCallResult_;
			}

			/// <summary>
			/// Java entry for setFakeOvercurrentStatus on a managed subclass of Proxy.
			/// </summary>
			static bool n_SetFakeOvercurrentStatus_ZLcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
			{
				global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Brimeto.Empower.Internal.RemoteCallResult? p1 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p1, JniHandleOwnership.DoNotTransfer);
				bool __result = __this.SetFakeOvercurrentStatus (p0, p1);
				return __result;
			}
#pragma warning restore 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IModuleManagerService']/method[@name='setFakeOvercurrentStatus' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='com.brimeto.empower.internal.RemoteCallResult']]"
			[global::Android.Runtime.Register ("setFakeOvercurrentStatus", "(ZLcom/brimeto/empower/internal/RemoteCallResult;)Z", "GetSetFakeOvercurrentStatus_ZLcom_brimeto_empower_internal_RemoteCallResult_Handler")]
			public virtual unsafe bool SetFakeOvercurrentStatus (bool p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult? p1)
			{
				const string __id = "setFakeOvercurrentStatus.(ZLcom/brimeto/empower/internal/RemoteCallResult;)Z";
				try {
				
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// Boolean in the first slot, matching the Z at the start of the signature.
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
				// Returns the Java method's boolean unchanged.
				bool __result = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __result;
				} finally {
					global::System.GC.KeepAlive (p1);
				}
			}
			
			/// <summary>
			/// Cached callback delegate for setFakePortAttachedStatus on Proxy subclasses.
			/// </summary>
			static Delegate? cb_setFakePortAttachedStatus_IZLcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
			static Delegate GetSetFakePortAttachedStatus_IZLcom_brimeto_empower_internal_RemoteCallResult_Handler ()
			{
				if (cb_setFakePortAttachedStatus_IZLcom_brimeto_empower_internal_RemoteCallResult_ == null)
					cb_setFakePortAttachedStatus_IZLcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZL_Z) n_SetFakePortAttachedStatus_IZLcom_brimeto_empower_internal_RemoteCallResult_);
				return cb_setFakePortAttachedStatus_IZLcom_brimeto_empower_internal_RemoteCallResult_;
			}

			/// <summary>
			/// Java entry for setFakePortAttachedStatus on a managed subclass of Proxy.
			/// </summary>
			static bool n_SetFakePortAttachedStatus_IZLcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, int p0, bool p1, IntPtr native_p2)
			{
				global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Brimeto.Empower.Internal.RemoteCallResult? p2 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p2, JniHandleOwnership.DoNotTransfer);
				bool __result = __this.SetFakePortAttachedStatus (p0, p1, p2);
				return __result;
			}
#pragma warning restore 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IModuleManagerService']/method[@name='setFakePortAttachedStatus' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='boolean'] and parameter[3][@type='com.brimeto.empower.internal.RemoteCallResult']]"
			[global::Android.Runtime.Register ("setFakePortAttachedStatus", "(IZLcom/brimeto/empower/internal/RemoteCallResult;)Z", "GetSetFakePortAttachedStatus_IZLcom_brimeto_empower_internal_RemoteCallResult_Handler")]
			public virtual unsafe bool SetFakePortAttachedStatus (int p0, bool p1, global::Com.Brimeto.Empower.Internal.RemoteCallResult? p2)
			{
				const string __id = "setFakePortAttachedStatus.(IZLcom/brimeto/empower/internal/RemoteCallResult;)Z";
				try {
				
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				// The result holder goes last, after the int and the bool.
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : p2.Handle);
				bool __result = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __result;
				} finally {
					global::System.GC.KeepAlive (p2);
				}
			}
			
			/// <summary>
			/// Cached callback delegate for setFakePortOvercurrentStatus on Proxy subclasses.
			/// </summary>
			static Delegate? cb_setFakePortOvercurrentStatus_IZLcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
			static Delegate GetSetFakePortOvercurrentStatus_IZLcom_brimeto_empower_internal_RemoteCallResult_Handler ()
			{
				if (cb_setFakePortOvercurrentStatus_IZLcom_brimeto_empower_internal_RemoteCallResult_ == null)
					cb_setFakePortOvercurrentStatus_IZLcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZL_Z) n_SetFakePortOvercurrentStatus_IZLcom_brimeto_empower_internal_RemoteCallResult_);
				return cb_setFakePortOvercurrentStatus_IZLcom_brimeto_empower_internal_RemoteCallResult_;
			}

			/// <summary>
			/// Java entry for setFakePortOvercurrentStatus on a managed subclass of Proxy.
			/// </summary>
			static bool n_SetFakePortOvercurrentStatus_IZLcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, int p0, bool p1, IntPtr native_p2)
			{
				global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Brimeto.Empower.Internal.RemoteCallResult? p2 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p2, JniHandleOwnership.DoNotTransfer);
				bool __result = __this.SetFakePortOvercurrentStatus (p0, p1, p2);
				return __result;
			}
#pragma warning restore 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IModuleManagerService']/method[@name='setFakePortOvercurrentStatus' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='boolean'] and parameter[3][@type='com.brimeto.empower.internal.RemoteCallResult']]"
			[global::Android.Runtime.Register ("setFakePortOvercurrentStatus", "(IZLcom/brimeto/empower/internal/RemoteCallResult;)Z", "GetSetFakePortOvercurrentStatus_IZLcom_brimeto_empower_internal_RemoteCallResult_Handler")]
			public virtual unsafe bool SetFakePortOvercurrentStatus (int p0, bool p1, global::Com.Brimeto.Empower.Internal.RemoteCallResult? p2)
			{
				const string __id = "setFakePortOvercurrentStatus.(IZLcom/brimeto/empower/internal/RemoteCallResult;)Z";
				try {
				
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : p2.Handle);
				// Returns the Java method's boolean unchanged.
				bool __result = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __result;
				} finally {
					// Only the result holder is a wrapper, so it is the only argument kept alive.
					global::System.GC.KeepAlive (p2);
				}
			}
			
			/// <summary>
			/// Proxy's own member table, keyed by the Java Proxy class name; every __id inside
			/// Proxy is resolved against this class, not the stub.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/brimeto/empower/internal/IModuleManagerService$Stub$Proxy", typeof (Proxy));
			/// <summary>
			/// Hides the inherited class_ref so the Proxy type reports the Java Proxy class handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points base-class calls at Proxy's member table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			/// <summary>
			/// Threshold class for Proxy; with ThresholdType it decides virtual versus non-virtual
			/// calls as described for the stub.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// A managed subclass of Proxy has a different runtime type from this value, so calls
			/// into Proxy's Java methods go non-virtually for it.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// The only Proxy constructor, and it needs an existing Java reference, so a Proxy
			/// always wraps a Java object created elsewhere; transfer says whether the wrapper
			/// takes over that reference.
			/// </summary>
			protected Proxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
