/*
 * Wraps a Java class so managed code can call its download, install and service-check methods, and
 * so calls made from the Java side reach managed overrides. Each public virtual method converts
 * its arguments to JNI references and invokes the Java method of the same signature through the
 * static _members lookup. It then frees those references in a finally block. Each static n_ method
 * runs the other way: it finds the managed wrapper, converts the raw handles to managed values and
 * calls the virtual method, so a subclass override runs. Each handler getter builds its callback
 * delegate once and caches it in a static field.
 */
using Android.Runtime;
using System;
using Java.Interop;
namespace Com.Brimeto.Bluebottle.Remoteapi.Utilities { 
	[global::Android.Runtime.Register ("com/brimeto/bluebottle/remoteapi/utilities/ApkInstaller", DoNotGenerateAcw=true)]
	public class ApkInstaller : global::Java.Lang.Object {

		static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// given reference.
		/// </summary>
		protected ApkInstaller (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe ApkInstaller (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when a subclass path created the Java object, so creation
			// is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context becomes a null JNI reference instead of throwing here.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", this.GetType (), __args);
				// The wrapper takes ownership of the new object's local reference before
				// FinishCreateInstance links it to this instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Holds the callback delegate that the handler getter named in the Register attribute
		/// returns; it starts null.
		/// </summary>
		static Delegate cb_downloadFileFromHttpServer_Ljava_lang_String_Ljava_io_OutputStream_;
		static Delegate GetDownloadFileFromHttpServer_Ljava_lang_String_Ljava_io_OutputStream_Handler ()
		{
			// The delegate is created on the first request and reused on later calls.
			if (cb_downloadFileFromHttpServer_Ljava_lang_String_Ljava_io_OutputStream_ == null)
				cb_downloadFileFromHttpServer_Ljava_lang_String_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_DownloadFileFromHttpServer_Ljava_lang_String_Ljava_io_OutputStream_);
			return cb_downloadFileFromHttpServer_Ljava_lang_String_Ljava_io_OutputStream_;
		}

		/// <summary>
		/// Called from the Java side: the handles belong to the caller, hence DoNotTransfer, and
		/// the result goes back as a Java boolean.
		/// </summary>
		static bool n_DownloadFileFromHttpServer_Ljava_lang_String_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Brimeto.Bluebottle.Remoteapi.Utilities.ApkInstaller __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Bluebottle.Remoteapi.Utilities.ApkInstaller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java OutputStream is presented to managed code as a System.IO.Stream.
			global::System.IO.Stream p1 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.DownloadFileFromHttpServer (p0, p1);
			return __ret;
		}

		[Register ("downloadFileFromHttpServer", "(Ljava/lang/String;Ljava/io/OutputStream;)Z", "GetDownloadFileFromHttpServer_Ljava_lang_String_Ljava_io_OutputStream_Handler")]
		public unsafe virtual bool DownloadFileFromHttpServer (string p0, global::System.IO.Stream p1)
		{
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			// The managed stream is wrapped as a Java OutputStream local reference so the Java
			// method can write into it.
			IntPtr native_p1 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The key "name.(signature)" selects the Java method; with this virtual dispatch a
				// Java subclass override would run.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("downloadFileFromHttpServer.(Ljava/lang/String;Ljava/io/OutputStream;)Z", this, __args);
				return __rm;
			} finally {
				// Both local references are freed even when the call throws, so repeated calls do
				// not fill the JNI local reference table.
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_installApk2_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetInstallApk2_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_installApk2_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_installApk2_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_InstallApk2_Ljava_lang_String_Ljava_lang_String_);
			return cb_installApk2_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Unpacks two Java strings into managed strings and forwards them to InstallApk2,
		/// returning its result to Java.
		/// </summary>
		static bool n_InstallApk2_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Brimeto.Bluebottle.Remoteapi.Utilities.ApkInstaller __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Bluebottle.Remoteapi.Utilities.ApkInstaller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.InstallApk2 (p0, p1);
			return __ret;
		}

		[Register ("installApk2", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetInstallApk2_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe virtual bool InstallApk2 (string p0, string p1)
		{
			// Each managed string is copied into a new Java string whose local reference is
			// released in finally.
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = Android.Runtime.JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The result is whatever boolean the Java installApk2 returns.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("installApk2.(Ljava/lang/String;Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_installApk_Ljava_lang_String_;
		static Delegate GetInstallApk_Ljava_lang_String_Handler ()
		{
			// This method returns nothing, so an Action delegate is used in place of a Func.
			if (cb_installApk_Ljava_lang_String_ == null)
				cb_installApk_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InstallApk_Ljava_lang_String_);
			return cb_installApk_Ljava_lang_String_;
		}

		/// <summary>
		/// Void counterpart of the other callbacks: nothing is returned to Java after InstallApk
		/// runs.
		/// </summary>
		static void n_InstallApk_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brimeto.Bluebottle.Remoteapi.Utilities.ApkInstaller __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Bluebottle.Remoteapi.Utilities.ApkInstaller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.InstallApk (p0);
		}

		[Register ("installApk", "(Ljava/lang/String;)V", "GetInstallApk_Ljava_lang_String_Handler")]
		public unsafe virtual void InstallApk (string p0)
		{
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// InvokeVirtualVoidMethod is used because the Java signature ends in V.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("installApk.(Ljava/lang/String;)V", this, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_installBluebottleService;
		/// <summary>
		/// Same lazy caching as the other handler getters, for the parameterless
		/// installBluebottleService callback.
		/// </summary>
		static Delegate GetInstallBluebottleServiceHandler ()
		{
			if (cb_installBluebottleService == null)
				cb_installBluebottleService = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_InstallBluebottleService);
			return cb_installBluebottleService;
		}

		/// <summary>
		/// Has no arguments to convert, so only the wrapper lookup precedes the call.
		/// </summary>
		static bool n_InstallBluebottleService (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brimeto.Bluebottle.Remoteapi.Utilities.ApkInstaller __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Bluebottle.Remoteapi.Utilities.ApkInstaller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.InstallBluebottleService ();
			return __ret;
		}

		[Register ("installBluebottleService", "()Z", "GetInstallBluebottleServiceHandler")]
		public unsafe virtual bool InstallBluebottleService ()
		{
			// With no parameters, the argument pointer below is null.
			const string __id = "installBluebottleService.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		static Delegate cb_shouldInstallNewBBService;
		static Delegate GetShouldInstallNewBBServiceHandler ()
		{
			if (cb_shouldInstallNewBBService == null)
				cb_shouldInstallNewBBService = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShouldInstallNewBBService);
			return cb_shouldInstallNewBBService;
		}

		/// <summary>
		/// Forwards the Java-side call to ShouldInstallNewBBService, so a managed override supplies
		/// the answer.
		/// </summary>
		static bool n_ShouldInstallNewBBService (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brimeto.Bluebottle.Remoteapi.Utilities.ApkInstaller __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Bluebottle.Remoteapi.Utilities.ApkInstaller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ShouldInstallNewBBService ();
			return __ret;
		}

		[Register ("shouldInstallNewBBService", "()Z", "GetShouldInstallNewBBServiceHandler")]
		public unsafe virtual bool ShouldInstallNewBBService ()
		{
			// The boolean comes directly from the Java method with this name and signature.
			const string __id = "shouldInstallNewBBService.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}
		/// <summary>
		/// Shared by every instance and method in this class; the class name must match the
		/// Register attribute on the type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brimeto/bluebottle/remoteapi/utilities/ApkInstaller", typeof (ApkInstaller));
	}
}
