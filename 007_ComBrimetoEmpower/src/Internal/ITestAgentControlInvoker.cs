/*
 * Lets managed code call a Java object that implements the Java interface
 * com/brimeto/empower/internal/ITestAgentControl, by forwarding each call over JNI. The
 * constructor first checks that the handle is an instance of that interface, then keeps a global
 * reference to the object's concrete class. Each managed member looks up its Java method ID
 * against that class the first time it is used, then invokes it on the wrapped handle. The static
 * n_* callbacks work in the other direction: they turn a Java call on a managed peer back into a
 * call on the managed interface member, and the Get*Handler methods create and cache the delegate
 * for each one. Dispose frees the class reference before the base object is released.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brimeto.Empower.Internal {
	[global::Android.Runtime.Register ("com/brimeto/empower/internal/ITestAgentControl", DoNotGenerateAcw=true)]
	internal class ITestAgentControlInvoker : global::Java.Lang.Object, global::Com.Brimeto.Empower.Internal.ITestAgentControl {
		/// <summary>
		/// Keyed by the interface's JNI name; java_class_ref reads its class handle from here, so
		/// Validate checks against the interface rather than against any concrete class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brimeto/empower/internal/ITestAgentControl", typeof (ITestAgentControlInvoker));

		/// <summary>
		/// Global reference to the wrapped object's runtime class, owned by this instance. Every
		/// method ID below is looked up against it, and Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Resolves a raw handle to its managed ITestAgentControl peer. The transfer argument
		/// decides whether the caller's JNI reference is kept or released.
		/// </summary>
		public static global::Com.Brimeto.Empower.Internal.ITestAgentControl GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ITestAgentControl> (handle, transfer);
		}
		/// <summary>
		/// Runs as the argument to the base constructor. A handle whose object does not implement
		/// the interface throws InvalidCastException before any wrapper state is created, and the
		/// message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.brimeto.empower.internal.ITestAgentControl"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The guard plus the reset below make a repeated Dispose skip the delete, so the
			// global reference is freed at most once.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// Called last, so the class reference is gone before the base type gives up the object
			// handle.
			base.Dispose (disposing);
		}

		public ITestAgentControlInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid within the current JNI
			// frame. It is promoted to a global reference so later calls from other frames or
			// threads can still use it, and the local copy is deleted so it does not take a slot
			// in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base Java.Lang.Object reads this class and the type below to identify the wrapper's
		/// own Java class and managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Holds one delegate for the Java-to-managed getBayIndex callback. It is built on the
		/// first request and then reused, which also keeps it from being garbage-collected while
		/// native code holds it.
		/// </summary>
		static Delegate cb_getBayIndex;
		static Delegate GetGetBayIndexHandler ()
		{
			if (cb_getBayIndex == null)
				cb_getBayIndex = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetBayIndex));
			return cb_getBayIndex;
		}

		/// <summary>
		/// Zero means the ID has not been looked up yet. IDs are cached per instance because
		/// class_ref is per instance and may be a different concrete class each time.
		/// </summary>
		IntPtr id_getBayIndex;
		/// <summary>
		/// Uses DoNotTransfer because the this reference belongs to the JNI caller. The managed
		/// peer must not release it.
		/// </summary>
		static int n_GetBayIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brimeto.Empower.Internal.ITestAgentControl __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ITestAgentControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BayIndex;
		}

		public int BayIndex {
			get {
				// Lazy lookup: the first read pays for GetMethodID with the signature ()I (no
				// arguments, returns int), and later reads reuse the cached ID.
				if (id_getBayIndex == IntPtr.Zero)
					id_getBayIndex = JNIEnv.GetMethodID (class_ref, "getBayIndex", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getBayIndex);
			}
		}

		static Delegate cb_claimModule;
		static Delegate GetClaimModuleHandler ()
		{
			if (cb_claimModule == null)
				cb_claimModule = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_ClaimModule));
			return cb_claimModule;
		}

		IntPtr id_claimModule;
		/// <summary>
		/// Same callback pattern as n_GetBayIndex, returning the Java boolean result of the managed
		/// ClaimModule.
		/// </summary>
		static bool n_ClaimModule (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brimeto.Empower.Internal.ITestAgentControl __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ITestAgentControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ClaimModule ();
		}

		public bool ClaimModule ()
		{
			if (id_claimModule == IntPtr.Zero)
				id_claimModule = JNIEnv.GetMethodID (class_ref, "claimModule", "()Z");
			// The ()Z signature declares a boolean return, so CallBooleanMethod must be used; a
			// mismatched Call* variant would not match the declared return type.
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_claimModule);
		}

		static Delegate cb_clearPowerNotifications;
		static Delegate GetClearPowerNotificationsHandler ()
		{
			if (cb_clearPowerNotifications == null)
				cb_clearPowerNotifications = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_ClearPowerNotifications));
			return cb_clearPowerNotifications;
		}

		IntPtr id_clearPowerNotifications;
		static void n_ClearPowerNotifications (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brimeto.Empower.Internal.ITestAgentControl __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ITestAgentControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearPowerNotifications ();
		}

		public void ClearPowerNotifications ()
		{
			if (id_clearPowerNotifications == IntPtr.Zero)
				id_clearPowerNotifications = JNIEnv.GetMethodID (class_ref, "clearPowerNotifications", "()V");
			// A ()V method returns nothing, so CallVoidMethod is used without an argument array.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_clearPowerNotifications);
		}

		static Delegate cb_clearProperties;
		static Delegate GetClearPropertiesHandler ()
		{
			if (cb_clearProperties == null)
				cb_clearProperties = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_ClearProperties));
			return cb_clearProperties;
		}

		IntPtr id_clearProperties;
		static void n_ClearProperties (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brimeto.Empower.Internal.ITestAgentControl __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ITestAgentControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearProperties ();
		}

		public void ClearProperties ()
		{
			if (id_clearProperties == IntPtr.Zero)
				id_clearProperties = JNIEnv.GetMethodID (class_ref, "clearProperties", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_clearProperties);
		}

		static Delegate cb_crash;
		static Delegate GetCrashHandler ()
		{
			if (cb_crash == null)
				cb_crash = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_Crash));
			return cb_crash;
		}

		IntPtr id_crash;
		static void n_Crash (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brimeto.Empower.Internal.ITestAgentControl __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ITestAgentControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Crash ();
		}

		public void Crash ()
		{
			if (id_crash == IntPtr.Zero)
				id_crash = JNIEnv.GetMethodID (class_ref, "crash", "()V");
			// Any Java exception raised by crash surfaces through the JNI call rather than being
			// caught here.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_crash);
		}

		static Delegate cb_doAgentPowerOn_Z;
		static Delegate GetDoAgentPowerOn_ZHandler ()
		{
			if (cb_doAgentPowerOn_Z == null)
				cb_doAgentPowerOn_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_DoAgentPowerOn_Z));
			return cb_doAgentPowerOn_Z;
		}

		IntPtr id_doAgentPowerOn_Z;
		static void n_DoAgentPowerOn_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Brimeto.Empower.Internal.ITestAgentControl __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ITestAgentControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoAgentPowerOn (p0);
		}

		/// <summary>
		/// Marked unsafe only for stackalloc. Its single bool parameter is packed into a
		/// one-element JValue array that lives on the stack for the duration of the call.
		/// </summary>
		public unsafe void DoAgentPowerOn (bool p0)
		{
			if (id_doAgentPowerOn_Z == IntPtr.Zero)
				id_doAgentPowerOn_Z = JNIEnv.GetMethodID (class_ref, "doAgentPowerOn", "(Z)V");
			// The array length must match the number of parameters in the (Z)V signature, which is
			// one.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_doAgentPowerOn_Z, __args);
		}

		static Delegate cb_doErrorState;
		static Delegate GetDoErrorStateHandler ()
		{
			if (cb_doErrorState == null)
				cb_doErrorState = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_DoErrorState));
			return cb_doErrorState;
		}

		IntPtr id_doErrorState;
		static void n_DoErrorState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brimeto.Empower.Internal.ITestAgentControl __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ITestAgentControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoErrorState ();
		}

		public void DoErrorState ()
		{
			if (id_doErrorState == IntPtr.Zero)
				id_doErrorState = JNIEnv.GetMethodID (class_ref, "doErrorState", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_doErrorState);
		}

		static Delegate cb_getPowerNotifications;
		static Delegate GetGetPowerNotificationsHandler ()
		{
			if (cb_getPowerNotifications == null)
				cb_getPowerNotifications = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetPowerNotifications));
			return cb_getPowerNotifications;
		}

		IntPtr id_getPowerNotifications;
		static IntPtr n_GetPowerNotifications (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brimeto.Empower.Internal.ITestAgentControl __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ITestAgentControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the managed char[] into a new Java char array and hands its reference back to
			// the Java caller.
			return JNIEnv.NewArray (__this.GetPowerNotifications ());
		}

		public char[] GetPowerNotifications ()
		{
			if (id_getPowerNotifications == IntPtr.Zero)
				id_getPowerNotifications = JNIEnv.GetMethodID (class_ref, "getPowerNotifications", "()[C");
			// The ()[C signature returns a Java char array. TransferLocalRef lets GetArray copy it
			// into a managed char[] and then release the local reference from CallObjectMethod, so
			// repeated calls do not build up local references.
			return (char[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getPowerNotifications), JniHandleOwnership.TransferLocalRef, typeof (char));
		}

		static Delegate cb_releaseModule;
		static Delegate GetReleaseModuleHandler ()
		{
			if (cb_releaseModule == null)
				cb_releaseModule = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_ReleaseModule));
			return cb_releaseModule;
		}

		IntPtr id_releaseModule;
		static bool n_ReleaseModule (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brimeto.Empower.Internal.ITestAgentControl __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ITestAgentControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ReleaseModule ();
		}

		public bool ReleaseModule ()
		{
			if (id_releaseModule == IntPtr.Zero)
				id_releaseModule = JNIEnv.GetMethodID (class_ref, "releaseModule", "()Z");
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_releaseModule);
		}

		static Delegate cb_setAirplaneModeSupport_Z;
		static Delegate GetSetAirplaneModeSupport_ZHandler ()
		{
			if (cb_setAirplaneModeSupport_Z == null)
				cb_setAirplaneModeSupport_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetAirplaneModeSupport_Z));
			return cb_setAirplaneModeSupport_Z;
		}

		IntPtr id_setAirplaneModeSupport_Z;
		static void n_SetAirplaneModeSupport_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Brimeto.Empower.Internal.ITestAgentControl __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ITestAgentControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAirplaneModeSupport (p0);
		}

		/// <summary>
		/// Same shape as DoAgentPowerOn: it looks up (Z)V once, then passes the bool in a one-slot
		/// JValue array.
		/// </summary>
		public unsafe void SetAirplaneModeSupport (bool p0)
		{
			if (id_setAirplaneModeSupport_Z == IntPtr.Zero)
				id_setAirplaneModeSupport_Z = JNIEnv.GetMethodID (class_ref, "setAirplaneModeSupport", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setAirplaneModeSupport_Z, __args);
		}

		static Delegate cb_setProperties_Lcom_brimeto_empower_internal_HashMapWrapper_;
		static Delegate GetSetProperties_Lcom_brimeto_empower_internal_HashMapWrapper_Handler ()
		{
			if (cb_setProperties_Lcom_brimeto_empower_internal_HashMapWrapper_ == null)
				cb_setProperties_Lcom_brimeto_empower_internal_HashMapWrapper_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetProperties_Lcom_brimeto_empower_internal_HashMapWrapper_));
			return cb_setProperties_Lcom_brimeto_empower_internal_HashMapWrapper_;
		}

		IntPtr id_setProperties_Lcom_brimeto_empower_internal_HashMapWrapper_;
		static void n_SetProperties_Lcom_brimeto_empower_internal_HashMapWrapper_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brimeto.Empower.Internal.ITestAgentControl __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ITestAgentControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference also belongs to the Java caller, so it is wrapped with
			// DoNotTransfer, just like the this reference.
			global::Com.Brimeto.Empower.Internal.HashMapWrapper p0 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.HashMapWrapper> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetProperties (p0);
		}

		public unsafe void SetProperties (global::Com.Brimeto.Empower.Internal.HashMapWrapper p0)
		{
			if (id_setProperties_Lcom_brimeto_empower_internal_HashMapWrapper_ == IntPtr.Zero)
				id_setProperties_Lcom_brimeto_empower_internal_HashMapWrapper_ = JNIEnv.GetMethodID (class_ref, "setProperties", "(Lcom/brimeto/empower/internal/HashMapWrapper;)V");
			JValue* __args = stackalloc JValue [1];
			// A null managed map is sent as IntPtr.Zero, which Java receives as a null reference.
			// Otherwise the wrapper's own handle is passed without transferring ownership.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setProperties_Lcom_brimeto_empower_internal_HashMapWrapper_, __args);
		}

		static Delegate cb_setVbusOnSuspend_Z;
		static Delegate GetSetVbusOnSuspend_ZHandler ()
		{
			if (cb_setVbusOnSuspend_Z == null)
				cb_setVbusOnSuspend_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetVbusOnSuspend_Z));
			return cb_setVbusOnSuspend_Z;
		}

		IntPtr id_setVbusOnSuspend_Z;
		static void n_SetVbusOnSuspend_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Brimeto.Empower.Internal.ITestAgentControl __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ITestAgentControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetVbusOnSuspend (p0);
		}

		/// <summary>
		/// Same single-bool pattern as SetAirplaneModeSupport, with its own cached method ID.
		/// </summary>
		public unsafe void SetVbusOnSuspend (bool p0)
		{
			if (id_setVbusOnSuspend_Z == IntPtr.Zero)
				id_setVbusOnSuspend_Z = JNIEnv.GetMethodID (class_ref, "setVbusOnSuspend", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setVbusOnSuspend_Z, __args);
		}

		static Delegate cb_asBinder;
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_AsBinder));
			return cb_asBinder;
		}

		IntPtr id_asBinder;
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brimeto.Empower.Internal.ITestAgentControl __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ITestAgentControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a fresh local reference to the binder returned by the
			// managed implementation, so the managed peer keeps its own handle.
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}

		public global::Android.OS.IBinder AsBinder ()
		{
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			// CallObjectMethod returns a local reference. TransferLocalRef gives it to the
			// resulting IBinder wrapper, which then owns and releases it.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
		}
	}
}
