/*
 * Bridges the optional Java ModulePowerExtension callbacks, which report power-on, imminent
 * power-off, and detailed state changes, to .NET. IModulePowerExtension is the managed contract.
 * IModulePowerExtensionInvoker wraps a Java object implementing the interface and forwards each
 * managed call over JNI. It looks up each method ID once per instance against the object's
 * concrete class, which it holds as a global reference. For calls made from Java, the Register
 * attributes name the static handler methods. These give the runtime cached delegates to n_
 * methods, which resolve the managed peers of the Java this and any DetailedState arguments before
 * calling the interface method.
 */
using System;
using System.Reflection;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Brimeto.Empower {
	/// <summary>
	/// <para>Optional (but recommended) callbacks to monitor the starting and stopping of a <c>Module</c>. Primarily used by <c>Modules</c> that have a power mode. </para>
	/// </summary>
	/// <java-name>
	/// com/brimeto/empower/ModulePowerExtension
	/// </java-name>
	[global::Android.Runtime.Register ("com/brimeto/empower/ModulePowerExtension", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string[] {})]
	public partial interface IModulePowerExtension : global::Android.Runtime.IJavaObject {
	
		/// <summary>
		/// <para>This callback is optionally called by a <c>Module</c> when it has successfully started. When a <c>Module</c> monitors its power this make take place during <c>prepare()</c> .</para>
		/// </summary>
		/// <java-name>
		/// poweredOn
		/// </java-name>
		[global::Android.Runtime.Register ("poweredOn", "()V", "GetPoweredOnHandler:Com.Brimeto.Empower.IModulePowerExtensionInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void PoweredOn ();
	
		/// <summary>
		/// <para>This callback is optionally called by a <c>Module</c> when it is about to power off and while power is still be applied.</para>
		/// </summary>
		/// <java-name>
		/// poweringOff
		/// </java-name>
		[global::Android.Runtime.Register ("poweringOff", "()V", "GetPoweringOffHandler:Com.Brimeto.Empower.IModulePowerExtensionInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void PoweringOff ();
	
		/// <summary>
		/// <para>This callback is optionally called by a <c>Module</c> when it has changed one of its <c>ModuleStatus.DetailedState</c> .</para>
		/// </summary>
		/// <java-name>
		/// stateChanged
		/// </java-name>
		[global::Android.Runtime.Register ("stateChanged", "(Lcom/brimeto/empower/ModuleStatus$DetailedState;Lcom/brimeto/empower/ModuleStatus$DetailedState;)V", "GetStateChanged_Lcom_brimeto_empower_ModuleStatus_DetailedState_Lcom_brimeto_empower_ModuleStatus_DetailedState_Handler:Com.Brimeto.Empower.IModulePowerExtensionInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void StateChanged (global::Com.Brimeto.Empower.ModuleStatus.DetailedState p0, global::Com.Brimeto.Empower.ModuleStatus.DetailedState p1);
	
		/// <summary>
		/// <para>This callback is optionally called by a <c>Module</c> when it has changed one or both to its <c>ModuleStatus.DetailedState</c> .</para>
		/// </summary>
		/// <java-name>
		/// stateChanging
		/// </java-name>
		[global::Android.Runtime.Register ("stateChanging", "(Lcom/brimeto/empower/ModuleStatus$DetailedState;Lcom/brimeto/empower/ModuleStatus$DetailedState;)V", "GetStateChanging_Lcom_brimeto_empower_ModuleStatus_DetailedState_Lcom_brimeto_empower_ModuleStatus_DetailedState_Handler:Com.Brimeto.Empower.IModulePowerExtensionInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void StateChanging (global::Com.Brimeto.Empower.ModuleStatus.DetailedState p0, global::Com.Brimeto.Empower.ModuleStatus.DetailedState p1);
	}

	/// <summary>
	/// <para>Optional (but recommended) callbacks to monitor the starting and stopping of a <c>Module</c>. Primarily used by <c>Modules</c> that have a power mode. </para>
	/// </summary>
	/// <java-name>
	/// com/brimeto/empower/ModulePowerExtension
	/// </java-name>
	[global::Android.Runtime.Register ("com/brimeto/empower/ModulePowerExtension", DoNotGenerateAcw=true)]
	internal class IModulePowerExtensionInvoker : global::Java.Lang.Object, global::Com.Brimeto.Empower.IModulePowerExtension {
		/// <summary>
		/// Peer metadata for the Java interface. Its class reference is what Validate checks
		/// against, and its managed type is what ThresholdType reports.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/brimeto/empower/ModulePowerExtension", typeof (IModulePowerExtensionInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object. Every method ID lookup in
		/// this invoker goes through it, so it must stay valid from the constructor until Dispose
		/// releases it.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Brimeto.Empower.IModulePowerExtension GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.IModulePowerExtension> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Only objects that implement the Java ModulePowerExtension pass. Anything else throws
			// InvalidCastException with the actual class name and the expected one.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.brimeto.empower.ModulePowerExtension"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing class_ref after deleting it makes a repeated Dispose a no-op for this
			// reference before base disposal runs.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate is evaluated as the base-constructor argument, so an incompatible handle throws
		/// before the base wraps it.
		/// </summary>
		public IModulePowerExtensionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference from GetObjectClass is local to the current JNI frame. It is
			// copied to a global reference that later calls can use, and the local one is deleted
			// at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_poweredOn;
#pragma warning disable 0169
		/// <summary>
		/// Built on the first request and kept in the static field, so all instances share one
		/// delegate for poweredOn.
		/// </summary>
		static Delegate GetPoweredOnHandler ()
		{
			if (cb_poweredOn == null)
				cb_poweredOn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PoweredOn);
			return cb_poweredOn;
		}

		static void n_PoweredOn (IntPtr jnienv, IntPtr native__this)
		{
			// The Java caller keeps ownership of the this reference, hence DoNotTransfer. It
			// resolves to the managed object implementing IModulePowerExtension.
			global::Com.Brimeto.Empower.IModulePowerExtension __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.IModulePowerExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PoweredOn ();
		}
#pragma warning restore 0169

		IntPtr id_poweredOn;
		public void PoweredOn ()
		{
			// The method ID is fetched on the first PoweredOn through this instance and reused on
			// later calls.
			if (id_poweredOn == IntPtr.Zero)
				id_poweredOn = JNIEnv.GetMethodID (class_ref, "poweredOn", "()V");
			// poweredOn takes no parameters, so the call passes no argument array.
			JNIEnv.CallVoidMethod  (Handle, id_poweredOn);
		}

		static Delegate cb_poweringOff;
#pragma warning disable 0169
		static Delegate GetPoweringOffHandler ()
		{
			// Same one-time static delegate caching as for poweredOn, here for poweringOff.
			if (cb_poweringOff == null)
				cb_poweringOff = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PoweringOff);
			return cb_poweringOff;
		}

		static void n_PoweringOff (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed peer of the Java object being notified. There are no arguments
			// to convert.
			global::Com.Brimeto.Empower.IModulePowerExtension __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.IModulePowerExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PoweringOff ();
		}
#pragma warning restore 0169

		IntPtr id_poweringOff;
		public void PoweringOff ()
		{
			// Cached per instance after the first lookup, against the concrete class held in
			// class_ref.
			if (id_poweringOff == IntPtr.Zero)
				id_poweringOff = JNIEnv.GetMethodID (class_ref, "poweringOff", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_poweringOff);
		}

		static Delegate cb_stateChanged_Lcom_brimeto_empower_ModuleStatus_DetailedState_Lcom_brimeto_empower_ModuleStatus_DetailedState_;
#pragma warning disable 0169
		static Delegate GetStateChanged_Lcom_brimeto_empower_ModuleStatus_DetailedState_Lcom_brimeto_empower_ModuleStatus_DetailedState_Handler ()
		{
			// The stateChanged delegate is created on the first request and shared across
			// instances.
			if (cb_stateChanged_Lcom_brimeto_empower_ModuleStatus_DetailedState_Lcom_brimeto_empower_ModuleStatus_DetailedState_ == null)
				cb_stateChanged_Lcom_brimeto_empower_ModuleStatus_DetailedState_Lcom_brimeto_empower_ModuleStatus_DetailedState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_StateChanged_Lcom_brimeto_empower_ModuleStatus_DetailedState_Lcom_brimeto_empower_ModuleStatus_DetailedState_);
			return cb_stateChanged_Lcom_brimeto_empower_ModuleStatus_DetailedState_Lcom_brimeto_empower_ModuleStatus_DetailedState_;
		}

		static void n_StateChanged_Lcom_brimeto_empower_ModuleStatus_DetailedState_Lcom_brimeto_empower_ModuleStatus_DetailedState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Brimeto.Empower.IModulePowerExtension __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.IModulePowerExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each DetailedState reference is resolved to its managed peer. DoNotTransfer leaves
			// releasing both references to the Java caller. The two values reach StateChanged in
			// the same order Java passed them.
			global::Com.Brimeto.Empower.ModuleStatus.DetailedState p0 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.ModuleStatus.DetailedState> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.ModuleStatus.DetailedState p1 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.ModuleStatus.DetailedState> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.StateChanged (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_stateChanged_Lcom_brimeto_empower_ModuleStatus_DetailedState_Lcom_brimeto_empower_ModuleStatus_DetailedState_;
		public unsafe void StateChanged (global::Com.Brimeto.Empower.ModuleStatus.DetailedState p0, global::Com.Brimeto.Empower.ModuleStatus.DetailedState p1)
		{
			if (id_stateChanged_Lcom_brimeto_empower_ModuleStatus_DetailedState_Lcom_brimeto_empower_ModuleStatus_DetailedState_ == IntPtr.Zero)
				id_stateChanged_Lcom_brimeto_empower_ModuleStatus_DetailedState_Lcom_brimeto_empower_ModuleStatus_DetailedState_ = JNIEnv.GetMethodID (class_ref, "stateChanged", "(Lcom/brimeto/empower/ModuleStatus$DetailedState;Lcom/brimeto/empower/ModuleStatus$DetailedState;)V");
			JValue* __args = stackalloc JValue [2];
			// A null state becomes a JNI null. A non-null state passes the handle it already
			// holds, so no reference is created and nothing is deleted after the call.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Argument order is kept: p0 goes first and p1 second, matching the Java parameter
			// order.
			JNIEnv.CallVoidMethod  (Handle, id_stateChanged_Lcom_brimeto_empower_ModuleStatus_DetailedState_Lcom_brimeto_empower_ModuleStatus_DetailedState_, __args);
		}

		static Delegate cb_stateChanging_Lcom_brimeto_empower_ModuleStatus_DetailedState_Lcom_brimeto_empower_ModuleStatus_DetailedState_;
#pragma warning disable 0169
		static Delegate GetStateChanging_Lcom_brimeto_empower_ModuleStatus_DetailedState_Lcom_brimeto_empower_ModuleStatus_DetailedState_Handler ()
		{
			// Separate static cache for stateChanging, created on the first request.
			if (cb_stateChanging_Lcom_brimeto_empower_ModuleStatus_DetailedState_Lcom_brimeto_empower_ModuleStatus_DetailedState_ == null)
				cb_stateChanging_Lcom_brimeto_empower_ModuleStatus_DetailedState_Lcom_brimeto_empower_ModuleStatus_DetailedState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_StateChanging_Lcom_brimeto_empower_ModuleStatus_DetailedState_Lcom_brimeto_empower_ModuleStatus_DetailedState_);
			return cb_stateChanging_Lcom_brimeto_empower_ModuleStatus_DetailedState_Lcom_brimeto_empower_ModuleStatus_DetailedState_;
		}

		static void n_StateChanging_Lcom_brimeto_empower_ModuleStatus_DetailedState_Lcom_brimeto_empower_ModuleStatus_DetailedState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Brimeto.Empower.IModulePowerExtension __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.IModulePowerExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both incoming state references are converted to managed peers without taking
			// ownership, then passed on in their original order.
			global::Com.Brimeto.Empower.ModuleStatus.DetailedState p0 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.ModuleStatus.DetailedState> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.ModuleStatus.DetailedState p1 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.ModuleStatus.DetailedState> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.StateChanging (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_stateChanging_Lcom_brimeto_empower_ModuleStatus_DetailedState_Lcom_brimeto_empower_ModuleStatus_DetailedState_;
		public unsafe void StateChanging (global::Com.Brimeto.Empower.ModuleStatus.DetailedState p0, global::Com.Brimeto.Empower.ModuleStatus.DetailedState p1)
		{
			if (id_stateChanging_Lcom_brimeto_empower_ModuleStatus_DetailedState_Lcom_brimeto_empower_ModuleStatus_DetailedState_ == IntPtr.Zero)
				id_stateChanging_Lcom_brimeto_empower_ModuleStatus_DetailedState_Lcom_brimeto_empower_ModuleStatus_DetailedState_ = JNIEnv.GetMethodID (class_ref, "stateChanging", "(Lcom/brimeto/empower/ModuleStatus$DetailedState;Lcom/brimeto/empower/ModuleStatus$DetailedState;)V");
			JValue* __args = stackalloc JValue [2];
			// Nulls map to JNI null for each of the two state arguments, independently.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_stateChanging_Lcom_brimeto_empower_ModuleStatus_DetailedState_Lcom_brimeto_empower_ModuleStatus_DetailedState_, __args);
		}

	}
}
