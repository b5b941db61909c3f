/*
 * Wraps a Java object that implements the configuration listener interface so managed code can
 * call it through the IScioConfigurationListener interface, and routes Java calls into managed
 * implementations. The constructor checks the handle's type and keeps a global reference to the
 * object's runtime class. Both outgoing methods look up and cache their JNI method ID against that
 * class before calling. The static n_ methods run when Java calls in: they wrap the handles and
 * dispatch to the managed listener. Dispose releases the class reference before the base disposal.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Brimeto.Empower {
	[global::Android.Runtime.Register ("com/brimeto/empower/ScioConfigurationListener", DoNotGenerateAcw=true)]
	internal class IScioConfigurationListenerInvoker : global::Java.Lang.Object, IScioConfigurationListener {
		/// <summary>
		/// Shared by all instances; java_class_ref reads the interface's class handle from it, and
		/// Validate tests against that class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brimeto/empower/ScioConfigurationListener", typeof (IScioConfigurationListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// This is the wrapped object's own runtime class, not the interface class, so method
			// lookups resolve against the concrete type.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static new IScioConfigurationListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IScioConfigurationListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs inside the constructor initializer, before the base class takes the
			// handle, so a mismatched object fails with InvalidCastException and is never wrapped.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.brimeto.empower.ScioConfigurationListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete means a second Dispose skips the delete and never frees the
			// same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate cb_configurationDeregistered_Lcom_brimeto_empower_ScioConfiguration_;
		IntPtr id_configurationDeregistered_Lcom_brimeto_empower_ScioConfiguration_;
		static Delegate cb_configurationRegistered_Lcom_brimeto_empower_ScioConfiguration_;
		IntPtr id_configurationRegistered_Lcom_brimeto_empower_ScioConfiguration_;
		/// <summary>
		/// The local class reference is valid only in the current JNI frame, so it is promoted to a
		/// global reference kept in class_ref and the local one is freed at once.
		/// </summary>
		public IScioConfigurationListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate GetConfigurationDeregistered_Lcom_brimeto_empower_ScioConfiguration_Handler ()
		{
			// The delegate is created on the first request and cached in a static field, so later
			// requests return the same delegate.
			if (cb_configurationDeregistered_Lcom_brimeto_empower_ScioConfiguration_ == null)
				cb_configurationDeregistered_Lcom_brimeto_empower_ScioConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ConfigurationDeregistered_Lcom_brimeto_empower_ScioConfiguration_);
			return cb_configurationDeregistered_Lcom_brimeto_empower_ScioConfiguration_;
		}

		static void n_ConfigurationDeregistered_Lcom_brimeto_empower_ScioConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves handle ownership with the Java caller; both handles are only
			// wrapped, then the call goes to the managed listener.
			global::Com.Brimeto.Empower.IScioConfigurationListener __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.IScioConfigurationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.ScioConfiguration p0 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.ScioConfiguration> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ConfigurationDeregistered (p0);
		}

		public unsafe void ConfigurationDeregistered (global::Com.Brimeto.Empower.ScioConfiguration p0)
		{
			// The method ID is looked up once per instance on first use, by name and JNI signature
			// taking one object and returning void.
			if (id_configurationDeregistered_Lcom_brimeto_empower_ScioConfiguration_ == IntPtr.Zero)
				id_configurationDeregistered_Lcom_brimeto_empower_ScioConfiguration_ = JNIEnv.GetMethodID (class_ref, "configurationDeregistered", "(Lcom/brimeto/empower/ScioConfiguration;)V");
			JValue* __args = stackalloc JValue [1];
			// A null argument becomes a zero handle, which Java receives as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_configurationDeregistered_Lcom_brimeto_empower_ScioConfiguration_, __args);
		}

		/// <summary>
		/// Same lazy caching as the deregistered handler, but wrapping the registered callback.
		/// </summary>
		static Delegate GetConfigurationRegistered_Lcom_brimeto_empower_ScioConfiguration_Handler ()
		{
			if (cb_configurationRegistered_Lcom_brimeto_empower_ScioConfiguration_ == null)
				cb_configurationRegistered_Lcom_brimeto_empower_ScioConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ConfigurationRegistered_Lcom_brimeto_empower_ScioConfiguration_);
			return cb_configurationRegistered_Lcom_brimeto_empower_ScioConfiguration_;
		}

		static void n_ConfigurationRegistered_Lcom_brimeto_empower_ScioConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brimeto.Empower.IScioConfigurationListener __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.IScioConfigurationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.ScioConfiguration p0 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.ScioConfiguration> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ConfigurationRegistered (p0);
		}

		public unsafe void ConfigurationRegistered (global::Com.Brimeto.Empower.ScioConfiguration p0)
		{
			// Same per-instance lookup and caching as ConfigurationDeregistered, for the
			// registered method.
			if (id_configurationRegistered_Lcom_brimeto_empower_ScioConfiguration_ == IntPtr.Zero)
				id_configurationRegistered_Lcom_brimeto_empower_ScioConfiguration_ = JNIEnv.GetMethodID (class_ref, "configurationRegistered", "(Lcom/brimeto/empower/ScioConfiguration;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_configurationRegistered_Lcom_brimeto_empower_ScioConfiguration_, __args);
		}

	}
}
