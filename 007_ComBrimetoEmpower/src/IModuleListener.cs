/*
 * Connects the Java ModuleListener callbacks to .NET in both directions. IModuleListener is the
 * managed contract. IModuleListenerInvoker wraps a Java object that implements the Java interface,
 * and it forwards managed calls to PropertiesChanged and StatusChanged to that object over JNI.
 * For calls from Java, the Register attributes name the static Get...Handler methods, and each one
 * gives the runtime a cached delegate to an n_ method. That n_ method finds the managed peer of
 * the Java this, converts the arguments, and calls the interface method.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Brimeto.Empower {
	/// <summary>
	/// <para>Callbacks for <c>ModuleManager.registerModuleListener()</c> </para>
	/// </summary>
	/// <java-name>
	/// com/brimeto/empower/ModuleListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/brimeto/empower/ModuleListener", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string[] {})]
	public partial interface IModuleListener : global::Android.Runtime.IJavaObject {
	
		/// <summary>
		/// <para>Called when the <c>properties</c> of a <c>Module</c> has changed. <c>properties</c> is a HashMap contains changed name/value pairs. </para>
		/// </summary>
		/// <java-name>
		/// propertiesChanged
		/// </java-name>
		[global::Android.Runtime.Register ("propertiesChanged", "(ILjava/util/HashMap;)V", "GetPropertiesChanged_ILjava_util_HashMap_Handler:Com.Brimeto.Empower.IModuleListenerInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		[global::Java.Interop.JavaTypeParameters (new string[] {})]
		void PropertiesChanged (int p0, global::System.Collections.Generic.IDictionary<string, string> p1);
	
		/// <summary>
		/// <para>Called when the <c>status</c> of this <c>Module</c> has changed. The <c>status</c> object contains the new status of this <c>Module</c>. </para>
		/// </summary>
		/// <java-name>
		/// statusChanged
		/// </java-name>
		[global::Android.Runtime.Register ("statusChanged", "(ILcom/brimeto/empower/ModuleStatus;)V", "GetStatusChanged_ILcom_brimeto_empower_ModuleStatus_Handler:Com.Brimeto.Empower.IModuleListenerInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void StatusChanged (int p0, global::Com.Brimeto.Empower.ModuleStatus p1);
	}

	/// <summary>
	/// <para>Callbacks for <c>ModuleManager.registerModuleListener()</c> </para>
	/// </summary>
	/// <java-name>
	/// com/brimeto/empower/ModuleListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/brimeto/empower/ModuleListener", DoNotGenerateAcw=true)]
	internal class IModuleListenerInvoker : global::Java.Lang.Object, global::Com.Brimeto.Empower.IModuleListener {
		/// <summary>
		/// Peer metadata keyed by the Java interface name. It supplies the interface class that
		/// Validate checks against and the managed type that ThresholdType reports.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/brimeto/empower/ModuleListener", typeof (IModuleListenerInvoker));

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
		/// Global reference to the runtime class of the wrapped object, not to the interface. The
		/// constructor sets it, method ID lookups use it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Brimeto.Empower.IModuleListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.IModuleListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a handle whose object does not implement the Java interface. A wrong handle
			// therefore fails here with an InvalidCastException naming both classes, instead of
			// failing at the first JNI call.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.brimeto.empower.ModuleListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset mean that a second Dispose skips DeleteGlobalRef rather
			// than deleting the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs as the base-constructor argument, so a mismatched handle throws before the
		/// base object is built around it.
		/// </summary>
		public IModuleListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lives only as long as the current JNI
			// frame. It is promoted to a global reference so class_ref stays valid for later
			// calls, and then the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_propertiesChanged_ILjava_util_HashMap_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is built on the first request and kept in a static field, so later requests
		/// from any instance get the same delegate.
		/// </summary>
		static Delegate GetPropertiesChanged_ILjava_util_HashMap_Handler ()
		{
			if (cb_propertiesChanged_ILjava_util_HashMap_ == null)
				cb_propertiesChanged_ILjava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_PropertiesChanged_ILjava_util_HashMap_);
			return cb_propertiesChanged_ILjava_util_HashMap_;
		}

		static void n_PropertiesChanged_ILjava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			// The Java caller owns both incoming references, so DoNotTransfer leaves releasing
			// them to Java. The first resolves to the managed IModuleListener, and the second to a
			// dictionary view over the Java map.
			global::Com.Brimeto.Empower.IModuleListener __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.IModuleListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p1 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PropertiesChanged (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_propertiesChanged_ILjava_util_HashMap_;
		public unsafe void PropertiesChanged (int p0, global::System.Collections.Generic.IDictionary<string, string> p1)
		{
			// The method ID is looked up on the first call through this instance and reused after
			// that. A new invoker does its own lookup.
			if (id_propertiesChanged_ILjava_util_HashMap_ == IntPtr.Zero)
				id_propertiesChanged_ILjava_util_HashMap_ = JNIEnv.GetMethodID (class_ref, "propertiesChanged", "(ILjava/util/HashMap;)V");
			// The dictionary is converted to a local Java reference that must stay alive until
			// CallVoidMethod returns. Only after that can it be deleted.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_propertiesChanged_ILjava_util_HashMap_, __args);
			// Frees the local map reference so repeated calls do not pile up local references.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_statusChanged_ILcom_brimeto_empower_ModuleStatus_;
#pragma warning disable 0169
		static Delegate GetStatusChanged_ILcom_brimeto_empower_ModuleStatus_Handler ()
		{
			if (cb_statusChanged_ILcom_brimeto_empower_ModuleStatus_ == null)
				cb_statusChanged_ILcom_brimeto_empower_ModuleStatus_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_StatusChanged_ILcom_brimeto_empower_ModuleStatus_);
			return cb_statusChanged_ILcom_brimeto_empower_ModuleStatus_;
		}

		static void n_StatusChanged_ILcom_brimeto_empower_ModuleStatus_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Brimeto.Empower.IModuleListener __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.IModuleListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.ModuleStatus p1 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.ModuleStatus> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.StatusChanged (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_statusChanged_ILcom_brimeto_empower_ModuleStatus_;
		public unsafe void StatusChanged (int p0, global::Com.Brimeto.Empower.ModuleStatus p1)
		{
			if (id_statusChanged_ILcom_brimeto_empower_ModuleStatus_ == IntPtr.Zero)
				id_statusChanged_ILcom_brimeto_empower_ModuleStatus_ = JNIEnv.GetMethodID (class_ref, "statusChanged", "(ILcom/brimeto/empower/ModuleStatus;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// A null status is sent as a JNI null. Otherwise the peer's existing handle is passed
			// as it is, so no reference is created here and none needs freeing.
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_statusChanged_ILcom_brimeto_empower_ModuleStatus_, __args);
		}

	}
}
