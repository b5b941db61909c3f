/*
 * Carries the single globalOcChanged callback, which takes a bool, between Java and .NET.
 * IOvercurrentListenerInvoker wraps a Java listener and forwards managed calls to it through JNI
 * using a per-instance cached method ID. Calls from Java arrive through the handler named in the
 * Register attribute, which returns a cached delegate to n_GlobalOcChanged_Z; that method finds
 * the managed peer and passes the bool on unchanged.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Brimeto.Empower {
	/// <summary>
	/// <para>Callbacks for the overcurrent protection detection. Monitors the global overcurrent state. If individual module OC state is needed, then <c>DigitalOutputModule</c> may be used. </para>
	/// </summary>
	/// <java-name>
	/// com/brimeto/empower/OvercurrentListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/brimeto/empower/OvercurrentListener", DoNotGenerateAcw=true)]
	public partial interface IOvercurrentListener : global::Android.Runtime.IJavaObject {
	
		/// <summary>
		/// <para>This callback is fired when the global OC property changes</para>
		/// </summary>
		/// <java-name>
		/// globalOcChanged
		/// </java-name>
		[global::Android.Runtime.Register ("globalOcChanged", "(Z)V", "GetGlobalOcChanged_ZHandler:Com.Brimeto.Empower.IOvercurrentListenerInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void GlobalOcChanged (bool p0);
	}

	/// <summary>
	/// <para>Callbacks for the overcurrent protection detection. Monitors the global overcurrent state. If individual module OC state is needed, then <c>DigitalOutputModule</c> may be used. </para>
	/// </summary>
	/// <java-name>
	/// com/brimeto/empower/OvercurrentListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/brimeto/empower/OvercurrentListener", DoNotGenerateAcw=true)]
	internal class IOvercurrentListenerInvoker : global::Java.Lang.Object, global::Com.Brimeto.Empower.IOvercurrentListener {
		/// <summary>
		/// Metadata for the Java interface, which provides the class that Validate tests against
		/// and the type that ThresholdType reports.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/brimeto/empower/OvercurrentListener", typeof (IOvercurrentListenerInvoker));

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
		/// Global reference to the listener's concrete class. It is created in the constructor and
		/// released in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Brimeto.Empower.IOvercurrentListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.IOvercurrentListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose object does not implement the Java listener interface is refused with
			// InvalidCastException.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.brimeto.empower.OvercurrentListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Checking for zero and resetting to zero keep a second Dispose from deleting the
			// global reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOvercurrentListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is copied to a global one, which stays valid across calls,
			// then deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_globalOcChanged_Z;
#pragma warning disable 0169
		static Delegate GetGlobalOcChanged_ZHandler ()
		{
			// One delegate is created on the first request and reused for every later request.
			if (cb_globalOcChanged_Z == null)
				cb_globalOcChanged_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_GlobalOcChanged_Z);
			return cb_globalOcChanged_Z;
		}

		static void n_GlobalOcChanged_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// The Java caller owns the this reference. The bool arrives as a plain value, with no
			// reference to resolve.
			global::Com.Brimeto.Empower.IOvercurrentListener __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.IOvercurrentListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GlobalOcChanged (p0);
		}
#pragma warning restore 0169

		IntPtr id_globalOcChanged_Z;
		public unsafe void GlobalOcChanged (bool p0)
		{
			// The method ID is resolved once per instance against the concrete class.
			if (id_globalOcChanged_Z == IntPtr.Zero)
				id_globalOcChanged_Z = JNIEnv.GetMethodID (class_ref, "globalOcChanged", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// The bool goes in as a single JValue matching the (Z)V signature, and no reference
			// cleanup follows.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_globalOcChanged_Z, __args);
		}

	}
}
