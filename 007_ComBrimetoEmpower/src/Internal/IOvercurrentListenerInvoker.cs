/*
 * Wraps a Java object that implements the overcurrent listener interface, so managed code can call
 * globalOcChanged and asBinder on it through raw JNI. It follows the same steps as the module
 * power extension wrapper: check the handle's class before the base constructor runs, hold a
 * global reference to the object's class, look up each method ID once per instance, and release
 * the class reference in Dispose. The static n_ callbacks forward calls from Java to the managed
 * implementation behind a handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brimeto.Empower.Internal
{
	/// <java-name>com/brimeto/empower/internal/IOvercurrentListener</java-name>
	[Register ("com/brimeto/empower/internal/IOvercurrentListener", DoNotGenerateAcw=true)]
	internal class IOvercurrentListenerInvoker : Java.Lang.Object, IOvercurrentListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brimeto/empower/internal/IOvercurrentListener", typeof (IOvercurrentListenerInvoker));

		/// <summary>
		/// Global reference to the wrapped object's concrete class; method IDs are looked up
		/// against it, and Dispose releases it and sets it to zero.
		/// </summary>
		nint class_ref;

		public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

		protected override IntPtr ThresholdClass => class_ref;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		public static Com.Brimeto.Empower.Internal.IOvercurrentListener GetObject (IntPtr handle, JniHandleOwnership transfer) => global::Java.Lang.Object.GetObject<Com.Brimeto.Empower.Internal.IOvercurrentListener> (handle, transfer)!;

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects any handle whose object is not an instance of the listener interface, before
			// the base constructor stores it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance (handle), "com.brimeto.empower.internal.IOvercurrentListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOvercurrentListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one and then deleted, so the class
			// stays usable beyond the current JNI frame.
			IntPtr local_ref  = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_globalOcChanged_Z;
		
		IntPtr id_globalOcChanged_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IOvercurrentListener']/method[@name='globalOcChanged' and count(parameter)=1 and parameter[1][@type='boolean']]"
		static Delegate GetGlobalOcChanged_ZHandler ()
		{
			if (cb_globalOcChanged_Z == null)
				cb_globalOcChanged_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_GlobalOcChanged_Z);
			return cb_globalOcChanged_Z;
		}

		static void n_GlobalOcChanged_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			Com.Brimeto.Empower.Internal.IOvercurrentListener __this = global::Java.Lang.Object.GetObject<Com.Brimeto.Empower.Internal.IOvercurrentListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.GlobalOcChanged (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IOvercurrentListener']/method[@name='globalOcChanged' and count(parameter)=1 and parameter[1][@type='boolean']]"
		
		public unsafe void GlobalOcChanged (bool p0)
		{
			// "(Z)V" means one boolean parameter and a void return; the ID is cached on the first
			// call.
			if (id_globalOcChanged_Z == IntPtr.Zero)
				id_globalOcChanged_Z = JNIEnv.GetMethodID (class_ref, "globalOcChanged", "(Z)V");
			// A single stack slot holds the flag, which is passed as a JNI boolean.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_globalOcChanged_Z, __args);
		}
		static Delegate? cb_asBinder;
		
		IntPtr id_asBinder;
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IOvercurrentListener']"
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
			return cb_asBinder;
		}

		/// <summary>
		/// Returns the managed listener's binder to Java as a new local reference.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Brimeto.Empower.Internal.IOvercurrentListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AsBinder ());
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IOvercurrentListener']/method[@name='asBinder' and count(parameter)=0]"
		public unsafe global::Android.OS.IBinder? AsBinder ()
		{
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			// The returned local reference is handed to the IBinder wrapper, which takes ownership
			// of it.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod (Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
		}
	}
}
