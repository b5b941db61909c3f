/*
 * Lets managed code take part in ModuleManagerStatusCallback, which has a connect event carrying a
 * ModuleManager and a disconnect event with no arguments. IModuleManagerStatusCallbackInvoker
 * wraps a Java implementation and sends managed calls to it through JNI, looking up each method ID
 * once per instance. Java-to-managed calls go through the handlers named in the Register
 * attributes. Each handler returns a cached delegate to an n_ method, which resolves the managed
 * peers of the Java this and any argument before calling the interface method.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Brimeto.Empower {
	/// <summary>
	/// <para>Callback for notifications from ModuleManager </para>
	/// </summary>
	/// <java-name>
	/// com/brimeto/empower/ModuleManagerStatusCallback
	/// </java-name>
	[global::Android.Runtime.Register ("com/brimeto/empower/ModuleManagerStatusCallback", DoNotGenerateAcw=true)]
	public partial interface IModuleManagerStatusCallback : global::Android.Runtime.IJavaObject {
	
		/// <summary>
		/// <para>Called when a connection was made to EMPOWER.</para>
		/// </summary>
		/// <java-name>
		/// onModuleManagerConnected
		/// </java-name>
		[global::Android.Runtime.Register ("onModuleManagerConnected", "(Lcom/brimeto/empower/ModuleManager;)V", "GetOnModuleManagerConnected_Lcom_brimeto_empower_ModuleManager_Handler:Com.Brimeto.Empower.IModuleManagerStatusCallbackInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void OnModuleManagerConnected (global::Com.Brimeto.Empower.ModuleManager p0);
	
		/// <summary>
		/// <para>Called when the connection with EMPOWER is disabled.</para>
		/// </summary>
		/// <java-name>
		/// onModuleManagerDisconnected
		/// </java-name>
		[global::Android.Runtime.Register ("onModuleManagerDisconnected", "()V", "GetOnModuleManagerDisconnectedHandler:Com.Brimeto.Empower.IModuleManagerStatusCallbackInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void OnModuleManagerDisconnected ();
	}

	/// <summary>
	/// <para>Callback for notifications from ModuleManager </para>
	/// </summary>
	/// <java-name>
	/// com/brimeto/empower/ModuleManagerStatusCallback
	/// </java-name>
	[global::Android.Runtime.Register ("com/brimeto/empower/ModuleManagerStatusCallback", DoNotGenerateAcw=true)]
	internal class IModuleManagerStatusCallbackInvoker : global::Java.Lang.Object, global::Com.Brimeto.Empower.IModuleManagerStatusCallback {
		/// <summary>
		/// Metadata for the Java interface class. Validate checks handles against it, and
		/// ThresholdType reads the managed type from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/brimeto/empower/ModuleManagerStatusCallback", typeof (IModuleManagerStatusCallbackInvoker));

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
		/// Global reference to the concrete class of the wrapped Java object. It is valid from the
		/// end of the constructor until Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Brimeto.Empower.IModuleManagerStatusCallback GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.IModuleManagerStatusCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose object does not implement the Java callback interface is rejected
			// with an InvalidCastException that names both classes.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.brimeto.empower.ModuleManagerStatusCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deleting the global class reference only while it is non-zero, then zeroing it,
			// keeps a repeated Dispose from releasing it twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before the base constructor, so an incompatible handle never becomes a
		/// wrapped peer.
		/// </summary>
		public IModuleManagerStatusCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference from GetObjectClass is local. Only the global copy survives past
			// this JNI frame, so the local one is deleted right after the copy is made.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onModuleManagerConnected_Lcom_brimeto_empower_ModuleManager_;
#pragma warning disable 0169
		static Delegate GetOnModuleManagerConnected_Lcom_brimeto_empower_ModuleManager_Handler ()
		{
			// The delegate is created once and shared by all instances through the static field.
			if (cb_onModuleManagerConnected_Lcom_brimeto_empower_ModuleManager_ == null)
				cb_onModuleManagerConnected_Lcom_brimeto_empower_ModuleManager_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnModuleManagerConnected_Lcom_brimeto_empower_ModuleManager_);
			return cb_onModuleManagerConnected_Lcom_brimeto_empower_ModuleManager_;
		}

		static void n_OnModuleManagerConnected_Lcom_brimeto_empower_ModuleManager_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brimeto.Empower.IModuleManagerStatusCallback __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.IModuleManagerStatusCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves both references owned by the Java caller. The manager argument
			// resolves to its managed ModuleManager peer.
			global::Com.Brimeto.Empower.ModuleManager p0 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.ModuleManager> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnModuleManagerConnected (p0);
		}
#pragma warning restore 0169

		IntPtr id_onModuleManagerConnected_Lcom_brimeto_empower_ModuleManager_;
		public unsafe void OnModuleManagerConnected (global::Com.Brimeto.Empower.ModuleManager p0)
		{
			// The method ID is resolved against the object's concrete class on the first call and
			// cached for this instance.
			if (id_onModuleManagerConnected_Lcom_brimeto_empower_ModuleManager_ == IntPtr.Zero)
				id_onModuleManagerConnected_Lcom_brimeto_empower_ModuleManager_ = JNIEnv.GetMethodID (class_ref, "onModuleManagerConnected", "(Lcom/brimeto/empower/ModuleManager;)V");
			JValue* __args = stackalloc JValue [1];
			// A null manager is passed to Java as null. A non-null one passes its existing handle,
			// so no local reference needs cleaning up afterwards.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onModuleManagerConnected_Lcom_brimeto_empower_ModuleManager_, __args);
		}

		static Delegate cb_onModuleManagerDisconnected;
#pragma warning disable 0169
		static Delegate GetOnModuleManagerDisconnectedHandler ()
		{
			if (cb_onModuleManagerDisconnected == null)
				cb_onModuleManagerDisconnected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnModuleManagerDisconnected);
			return cb_onModuleManagerDisconnected;
		}

		static void n_OnModuleManagerDisconnected (IntPtr jnienv, IntPtr native__this)
		{
			// No arguments come with this event, so only the Java this needs resolving to its
			// managed peer.
			global::Com.Brimeto.Empower.IModuleManagerStatusCallback __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.IModuleManagerStatusCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnModuleManagerDisconnected ();
		}
#pragma warning restore 0169

		IntPtr id_onModuleManagerDisconnected;
		public void OnModuleManagerDisconnected ()
		{
			// Lazily caches the method ID for the zero-argument disconnect callback.
			if (id_onModuleManagerDisconnected == IntPtr.Zero)
				id_onModuleManagerDisconnected = JNIEnv.GetMethodID (class_ref, "onModuleManagerDisconnected", "()V");
			// The method takes no parameters, so no argument array is built.
			JNIEnv.CallVoidMethod  (Handle, id_onModuleManagerDisconnected);
		}

	}
}
