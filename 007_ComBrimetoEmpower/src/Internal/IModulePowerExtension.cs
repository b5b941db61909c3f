/*
 * Wraps a Java object that implements the module power extension interface, so managed code can
 * call its postPowerOn, prePowerOff, stateChanged, stateChanging and asBinder methods through raw
 * JNI. The constructor first checks the handle's class, then keeps a global reference to the
 * object's own runtime class. Each instance method looks up its JNI method ID against that class
 * on first use and caches it in a per-instance field. The static n_ methods handle the opposite
 * direction: they resolve the managed object behind a raw Java handle and forward the call, and
 * the Get…Handler methods create those callback delegates and cache them in static fields. Dispose
 * releases the class reference before base disposal.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brimeto.Empower.Internal
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IModulePowerExtension']"
	[global::Android.Runtime.Register ("com/brimeto/empower/internal/IModulePowerExtension", DoNotGenerateAcw=true)]
	internal class IModulePowerExtensionInvoker : global::Java.Lang.Object, global::Com.Brimeto.Empower.Internal.IModulePowerExtension {
		/// <summary>
		/// Binds this wrapper to the Java interface name; java_class_ref is read from it and is
		/// used only by Validate, while method lookups use the per-instance class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brimeto/empower/internal/IModulePowerExtension", typeof (IModulePowerExtensionInvoker));

		/// <summary>
		/// Global reference to the wrapped object's concrete class, not the interface; every
		/// GetMethodID call below resolves against it, so it must stay valid until Dispose sets it
		/// back to zero.
		/// </summary>
		nint class_ref;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

		/// <summary>
		/// Reports the object's own class from class_ref, which is zero once Dispose has run.
		/// </summary>
		protected override IntPtr ThresholdClass => class_ref;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Returns the managed peer for a raw handle; transfer states whether the caller's
		/// reference passes to the wrapper or stays with the caller.
		/// </summary>
		public static global::Com.Brimeto.Empower.Internal.IModulePowerExtension GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) => global::Java.Lang.Object.GetObject<Com.Brimeto.Empower.Internal.IModulePowerExtension> (handle, transfer)!;

		static IntPtr Validate (IntPtr handle)
		{
			// Runs inside the base-constructor argument, so a handle whose object is not an
			// instance of the interface is rejected with an InvalidCastException naming both types
			// before the base constructor takes it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance (handle), "com.brimeto.empower.internal.IModulePowerExtension"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check makes a second Dispose harmless: the reference is deleted once, then
			// cleared so it is not deleted twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			// Base disposal comes last, after the class reference has already been released.
			base.Dispose (disposing);
		}

		public IModulePowerExtensionInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame; promoting it to a global reference keeps it usable for later calls, and
			// deleting the local one stops local references from piling up.
			IntPtr local_ref  = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static, so one delegate is shared by all instances; it stays null until the runtime
		/// first asks for the handler.
		/// </summary>
		static Delegate? cb_postPowerOn;
		
		/// <summary>
		/// Per-instance method ID cache; zero means postPowerOn has not been looked up yet for this
		/// object's class.
		/// </summary>
		IntPtr id_postPowerOn;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IModulePowerExtension']/method[@name='postPowerOn' and count(parameter)=0]"
		static Delegate GetPostPowerOnHandler ()
		{
			// The delegate is built only once; the _JniMarshal_PP_V cast matches a callback that
			// takes the JNI environment and this pointer and returns nothing.
			if (cb_postPowerOn == null)
				cb_postPowerOn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PostPowerOn);
			return cb_postPowerOn;
		}

		/// <summary>
		/// Java-to-managed entry point; DoNotTransfer is used because the JNI caller still owns
		/// native__this.
		/// </summary>
		static void n_PostPowerOn (IntPtr jnienv, IntPtr native__this)
		{
			Com.Brimeto.Empower.Internal.IModulePowerExtension __this = global::Java.Lang.Object.GetObject<Com.Brimeto.Empower.Internal.IModulePowerExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PostPowerOn ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IModulePowerExtension']/method[@name='postPowerOn' and count(parameter)=0]"
		
		public unsafe void PostPowerOn ()
		{
			// "()V" means no parameters and a void return; the lookup happens on the first call
			// only, and later calls reuse the cached ID.
			if (id_postPowerOn == IntPtr.Zero)
				id_postPowerOn = JNIEnv.GetMethodID (class_ref, "postPowerOn", "()V");
			// No arguments are needed, so the call goes straight to the wrapped Java object in
			// Handle.
			JNIEnv.CallVoidMethod (Handle, id_postPowerOn);
		}
		static Delegate? cb_prePowerOff;
		
		IntPtr id_prePowerOff;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IModulePowerExtension']/method[@name='prePowerOff' and count(parameter)=0]"
		static Delegate GetPrePowerOffHandler ()
		{
			if (cb_prePowerOff == null)
				cb_prePowerOff = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PrePowerOff);
			return cb_prePowerOff;
		}

		/// <summary>
		/// Same forwarding as n_PostPowerOn, for the call made before power-off.
		/// </summary>
		static void n_PrePowerOff (IntPtr jnienv, IntPtr native__this)
		{
			Com.Brimeto.Empower.Internal.IModulePowerExtension __this = global::Java.Lang.Object.GetObject<Com.Brimeto.Empower.Internal.IModulePowerExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PrePowerOff ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IModulePowerExtension']/method[@name='prePowerOff' and count(parameter)=0]"
		
		public unsafe void PrePowerOff ()
		{
			// Cached the same way as id_postPowerOn, under the name prePowerOff.
			if (id_prePowerOff == IntPtr.Zero)
				id_prePowerOff = JNIEnv.GetMethodID (class_ref, "prePowerOff", "()V");
			JNIEnv.CallVoidMethod (Handle, id_prePowerOff);
		}
		static Delegate? cb_stateChanged_Ljava_lang_String_Ljava_lang_String_;
		
		IntPtr id_stateChanged_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IModulePowerExtension']/method[@name='stateChanged' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		static Delegate GetStateChanged_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_stateChanged_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_stateChanged_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_StateChanged_Ljava_lang_String_Ljava_lang_String_);
			return cb_stateChanged_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both Java strings are copied into managed strings without taking ownership, since the
		/// references belong to the JNI caller; p0 and p1 keep their Java parameter order.
		/// </summary>
		static void n_StateChanged_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Brimeto.Empower.Internal.IModulePowerExtension __this = global::Java.Lang.Object.GetObject<Com.Brimeto.Empower.Internal.IModulePowerExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.StateChanged (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IModulePowerExtension']/method[@name='stateChanged' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		
		public unsafe void StateChanged (string? p0, string? p1)
		{
			// The signature declares two java.lang.String parameters and a void return, so the
			// lookup only succeeds if the Java method takes exactly those parameters.
			if (id_stateChanged_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_stateChanged_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "stateChanged", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Each managed string becomes a new local Java string reference; the two are released
			// only after the call, because Java reads them during it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Two stack slots, filled in Java parameter order; swapping p0 and p1 here would swap
			// them on the Java side.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_stateChanged_Ljava_lang_String_Ljava_lang_String_, __args);
			// Deleting both local references after each call stops repeated calls from filling the
			// JNI local reference table.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}
		static Delegate? cb_stateChanging_Ljava_lang_String_Ljava_lang_String_;
		
		IntPtr id_stateChanging_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IModulePowerExtension']/method[@name='stateChanging' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		static Delegate GetStateChanging_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_stateChanging_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_stateChanging_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_StateChanging_Ljava_lang_String_Ljava_lang_String_);
			return cb_stateChanging_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Mirrors the stateChanged callback, but forwards to StateChanging.
		/// </summary>
		static void n_StateChanging_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Brimeto.Empower.Internal.IModulePowerExtension __this = global::Java.Lang.Object.GetObject<Com.Brimeto.Empower.Internal.IModulePowerExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.StateChanging (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IModulePowerExtension']/method[@name='stateChanging' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		
		public unsafe void StateChanging (string? p0, string? p1)
		{
			// Same marshalling as StateChanged, differing only in the Java method name.
			if (id_stateChanging_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_stateChanging_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "stateChanging", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_stateChanging_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}
		static Delegate? cb_asBinder;
		
		IntPtr id_asBinder;
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IModulePowerExtension']"
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
			return cb_asBinder;
		}

		/// <summary>
		/// The IBinder returned by the managed object is turned into a new local handle, which Java
		/// receives as the method's return value.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Brimeto.Empower.Internal.IModulePowerExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AsBinder ());
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IModulePowerExtension']/method[@name='asBinder' and count(parameter)=0]"
		public unsafe global::Android.OS.IBinder? AsBinder ()
		{
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			// TransferLocalRef hands the returned local reference to the managed IBinder wrapper,
			// which then owns it.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod (Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
		}
	}
}
