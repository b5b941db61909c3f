/*
 * Wraps a Java object that implements brimeto/licensing/v2/ILicensing so managed code can call it
 * through the ILicensing interface. It also supplies static n_ callbacks that let Java calls reach
 * a managed ILicensing implementation. Outgoing calls look up a JNI method ID once per instance
 * against the object's own class, copy string arguments into temporary Java strings, invoke the
 * method, and convert the result back. Incoming callbacks wrap each JNI handle without taking
 * ownership, copy strings into .NET strings, and return object and string results as new local
 * references. Construction must finish before any outgoing call, because every method ID lookup
 * reads class_ref, which Dispose releases.
 */
using System;
using Android.Runtime;

namespace Brimeto.Licensing.V2
{
	/// <summary>
	/// Binds this type to the Java interface name. DoNotGenerateAcw tells the Android build not to
	/// produce a Java-side wrapper class for it, because it only wraps Java objects that already
	/// exist.
	/// </summary>
	[global::Android.Runtime.Register ("brimeto/licensing/v2/ILicensing", DoNotGenerateAcw=true)]
	internal class ILicensingInvoker : global::Java.Lang.Object, global::Brimeto.Licensing.V2.ILicensing {
		/// <summary>
		/// Class reference for the Java interface itself. It is resolved once, when the type is
		/// first used, and shared by all instances; only Validate reads it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("brimeto/licensing/v2/ILicensing");
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not the interface, and the
		/// class every method ID below is resolved against. It is zero until the constructor body
		/// runs and again after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Finds or creates the managed ILicensing for a raw handle through the runtime's object
		/// lookup. The transfer value states whether the caller's reference is handed over to the
		/// resulting wrapper.
		/// </summary>
		public static new global::Brimeto.Licensing.V2.ILicensing GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Brimeto.Licensing.V2.ILicensing> (handle, transfer);
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the Java class that goes with this wrapper. This is
		/// class_ref, so it reads as zero after Dispose.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Counterpart of ThresholdClass: names this invoker type as the managed side of the
		/// pairing.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ILicensingInvoker); }
		}

		/// <summary>
		/// Called from inside the constructor's base-call argument, so a handle whose object does
		/// not implement the interface is rejected before the base class takes it over.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The check is made against the interface class. When it fails, the exception message
			// names the object's actual Java class next to the expected interface name.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "brimeto.licensing.v2.ILicensing"));
			return handle;
		}

		/// <summary>
		/// Releases the per-instance class reference before the base class disposes the object
		/// handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// Zeroing the field makes a second Dispose skip the delete instead of releasing the
			// same global reference twice.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Order matters: the handle is validated, the base class stores it as Handle, and only
		/// then does the body read the concrete class from Handle.
		/// </summary>
		public ILicensingInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only within the current native
			// frame. It is promoted to a global reference that lives as long as this wrapper, and
			// the local copy is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getSerialNumber callback. Being static, one
		/// delegate serves every instance. The same trio of cb_ field, Get…Handler and n_ method
		/// repeats below for each interface method.
		/// </summary>
		static Delegate cb_getSerialNumber;
#pragma warning disable 0169
		static Delegate GetGetSerialNumberHandler ()
		{
			if (cb_getSerialNumber == null)
				cb_getSerialNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSerialNumber);
			return cb_getSerialNumber;
		}

		/// <summary>
		/// Runs when Java calls getSerialNumber on a managed implementation. native__this is
		/// wrapped with DoNotTransfer because the reference belongs to the calling JNI frame.
		/// </summary>
		static IntPtr n_GetSerialNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Brimeto.Licensing.V2.ILicensing __this = global::Java.Lang.Object.GetObject<global::Brimeto.Licensing.V2.ILicensing> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed SerialInfo goes back to Java as a new local reference, which Java then
			// owns.
			return JNIEnv.ToLocalJniHandle (__this.SerialNumber);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache. Zero means it has not been looked up yet, so each new
		/// wrapper resolves it once, on first use.
		/// </summary>
		IntPtr id_getSerialNumber;
		/// <summary>
		/// Reads the value by calling the Java getter, which takes no arguments.
		/// </summary>
		public global::Brimeto.Licensing.V2.SerialInfo SerialNumber {
			get {
				if (id_getSerialNumber == IntPtr.Zero)
					id_getSerialNumber = JNIEnv.GetMethodID (class_ref, "getSerialNumber", "()Lbrimeto/licensing/v2/SerialInfo;");
				// TransferLocalRef hands the returned local reference to the SerialInfo wrapper,
				// which then owns it, so this getter frees nothing itself.
				return global::Java.Lang.Object.GetObject<global::Brimeto.Licensing.V2.SerialInfo> (JNIEnv.CallObjectMethod (Handle, id_getSerialNumber), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_downloadLicense_Lbrimeto_licensing_v2_IBrimetoUser_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the other handlers. The four pointers in the Action are the JNI
		/// environment, the target object, the user and the application ID string.
		/// </summary>
		static Delegate GetDownloadLicense_Lbrimeto_licensing_v2_IBrimetoUser_Ljava_lang_String_Handler ()
		{
			if (cb_downloadLicense_Lbrimeto_licensing_v2_IBrimetoUser_Ljava_lang_String_ == null)
				cb_downloadLicense_Lbrimeto_licensing_v2_IBrimetoUser_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DownloadLicense_Lbrimeto_licensing_v2_IBrimetoUser_Ljava_lang_String_);
			return cb_downloadLicense_Lbrimeto_licensing_v2_IBrimetoUser_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed downloadLicense. Both the user object and the string are read without
		/// taking ownership, because their references belong to the caller. The string is copied
		/// into a .NET string before the managed call.
		/// </summary>
		static void n_DownloadLicense_Lbrimeto_licensing_v2_IBrimetoUser_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_user, IntPtr native_applicationId)
		{
			global::Brimeto.Licensing.V2.ILicensing __this = global::Java.Lang.Object.GetObject<global::Brimeto.Licensing.V2.ILicensing> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Brimeto.Licensing.V2.IBrimetoUser user = global::Java.Lang.Object.GetObject<global::Brimeto.Licensing.V2.IBrimetoUser> (native_user, JniHandleOwnership.DoNotTransfer);
			string applicationId = JNIEnv.GetString (native_applicationId, JniHandleOwnership.DoNotTransfer);
			__this.DownloadLicense (user, applicationId);
		}
#pragma warning restore 0169

		IntPtr id_downloadLicense_Lbrimeto_licensing_v2_IBrimetoUser_Ljava_lang_String_;
		/// <summary>
		/// Calls the Java downloadLicense method. The signature reads as (IBrimetoUser, String)
		/// returning void, and it must match the Java declaration exactly for the lookup to find
		/// the method.
		/// </summary>
		public unsafe void DownloadLicense (global::Brimeto.Licensing.V2.IBrimetoUser user, string applicationId)
		{
			if (id_downloadLicense_Lbrimeto_licensing_v2_IBrimetoUser_Ljava_lang_String_ == IntPtr.Zero)
				id_downloadLicense_Lbrimeto_licensing_v2_IBrimetoUser_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "downloadLicense", "(Lbrimeto/licensing/v2/IBrimetoUser;Ljava/lang/String;)V");
			// Copies the application ID into a new Java string; this method owns that local
			// reference.
			IntPtr native_applicationId = JNIEnv.NewString (applicationId);
			// Arguments go into a stack-allocated array in declaration order. The user is passed
			// by its existing handle, so only the string needs cleanup.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (user);
			__args [1] = new JValue (native_applicationId);
			JNIEnv.CallVoidMethod (Handle, id_downloadLicense_Lbrimeto_licensing_v2_IBrimetoUser_Ljava_lang_String_, __args);
			// Freed only after the call returns, because Java reads the string during the call.
			JNIEnv.DeleteLocalRef (native_applicationId);
		}

		static Delegate cb_downloadRefresh_Lbrimeto_licensing_v2_IBrimetoUser_;
#pragma warning disable 0169
		static Delegate GetDownloadRefresh_Lbrimeto_licensing_v2_IBrimetoUser_Handler ()
		{
			if (cb_downloadRefresh_Lbrimeto_licensing_v2_IBrimetoUser_ == null)
				cb_downloadRefresh_Lbrimeto_licensing_v2_IBrimetoUser_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DownloadRefresh_Lbrimeto_licensing_v2_IBrimetoUser_);
			return cb_downloadRefresh_Lbrimeto_licensing_v2_IBrimetoUser_;
		}

		/// <summary>
		/// Wraps the incoming user without ownership and forwards it to the managed implementation;
		/// there is no result to convert.
		/// </summary>
		static void n_DownloadRefresh_Lbrimeto_licensing_v2_IBrimetoUser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_user)
		{
			global::Brimeto.Licensing.V2.ILicensing __this = global::Java.Lang.Object.GetObject<global::Brimeto.Licensing.V2.ILicensing> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Brimeto.Licensing.V2.IBrimetoUser user = global::Java.Lang.Object.GetObject<global::Brimeto.Licensing.V2.IBrimetoUser> (native_user, JniHandleOwnership.DoNotTransfer);
			__this.DownloadRefresh (user);
		}
#pragma warning restore 0169

		IntPtr id_downloadRefresh_Lbrimeto_licensing_v2_IBrimetoUser_;
		/// <summary>
		/// Passes its single object argument by the existing handle. No local reference is created,
		/// so nothing is freed after the call.
		/// </summary>
		public unsafe void DownloadRefresh (global::Brimeto.Licensing.V2.IBrimetoUser user)
		{
			if (id_downloadRefresh_Lbrimeto_licensing_v2_IBrimetoUser_ == IntPtr.Zero)
				id_downloadRefresh_Lbrimeto_licensing_v2_IBrimetoUser_ = JNIEnv.GetMethodID (class_ref, "downloadRefresh", "(Lbrimeto/licensing/v2/IBrimetoUser;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (user);
			JNIEnv.CallVoidMethod (Handle, id_downloadRefresh_Lbrimeto_licensing_v2_IBrimetoUser_, __args);
		}

		static Delegate cb_forceLocalLogout_Lbrimeto_licensing_v2_IBrimetoUser_;
#pragma warning disable 0169
		static Delegate GetForceLocalLogout_Lbrimeto_licensing_v2_IBrimetoUser_Handler ()
		{
			if (cb_forceLocalLogout_Lbrimeto_licensing_v2_IBrimetoUser_ == null)
				cb_forceLocalLogout_Lbrimeto_licensing_v2_IBrimetoUser_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ForceLocalLogout_Lbrimeto_licensing_v2_IBrimetoUser_);
			return cb_forceLocalLogout_Lbrimeto_licensing_v2_IBrimetoUser_;
		}

		static void n_ForceLocalLogout_Lbrimeto_licensing_v2_IBrimetoUser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userTID)
		{
			global::Brimeto.Licensing.V2.ILicensing __this = global::Java.Lang.Object.GetObject<global::Brimeto.Licensing.V2.ILicensing> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The parameter holds an IBrimetoUser despite its name. It is wrapped from the Java
			// object without taking ownership.
			global::Brimeto.Licensing.V2.IBrimetoUser userTID = global::Java.Lang.Object.GetObject<global::Brimeto.Licensing.V2.IBrimetoUser> (native_userTID, JniHandleOwnership.DoNotTransfer);
			__this.ForceLocalLogout (userTID);
		}
#pragma warning restore 0169

		IntPtr id_forceLocalLogout_Lbrimeto_licensing_v2_IBrimetoUser_;
		/// <summary>
		/// Same shape as DownloadRefresh: one IBrimetoUser passed by handle, void return, no
		/// temporary references.
		/// </summary>
		public unsafe void ForceLocalLogout (global::Brimeto.Licensing.V2.IBrimetoUser userTID)
		{
			if (id_forceLocalLogout_Lbrimeto_licensing_v2_IBrimetoUser_ == IntPtr.Zero)
				id_forceLocalLogout_Lbrimeto_licensing_v2_IBrimetoUser_ = JNIEnv.GetMethodID (class_ref, "forceLocalLogout", "(Lbrimeto/licensing/v2/IBrimetoUser;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (userTID);
			JNIEnv.CallVoidMethod (Handle, id_forceLocalLogout_Lbrimeto_licensing_v2_IBrimetoUser_, __args);
		}

		static Delegate cb_getJWE_Lbrimeto_licensing_v2_IBrimetoUser_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetJWE_Lbrimeto_licensing_v2_IBrimetoUser_Ljava_lang_String_Handler ()
		{
			if (cb_getJWE_Lbrimeto_licensing_v2_IBrimetoUser_Ljava_lang_String_ == null)
				cb_getJWE_Lbrimeto_licensing_v2_IBrimetoUser_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetJWE_Lbrimeto_licensing_v2_IBrimetoUser_Ljava_lang_String_);
			return cb_getJWE_Lbrimeto_licensing_v2_IBrimetoUser_Ljava_lang_String_;
		}

		/// <summary>
		/// Unlike the callbacks that return objects, the string result is turned into a fresh Java
		/// string with NewString instead of ToLocalJniHandle.
		/// </summary>
		static IntPtr n_GetJWE_Lbrimeto_licensing_v2_IBrimetoUser_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_user, IntPtr native_applicationId)
		{
			global::Brimeto.Licensing.V2.ILicensing __this = global::Java.Lang.Object.GetObject<global::Brimeto.Licensing.V2.ILicensing> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Brimeto.Licensing.V2.IBrimetoUser user = global::Java.Lang.Object.GetObject<global::Brimeto.Licensing.V2.IBrimetoUser> (native_user, JniHandleOwnership.DoNotTransfer);
			string applicationId = JNIEnv.GetString (native_applicationId, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetJWE (user, applicationId));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getJWE_Lbrimeto_licensing_v2_IBrimetoUser_Ljava_lang_String_;
		/// <summary>
		/// Calls Java getJWE and returns its String result as a .NET string.
		/// </summary>
		public unsafe string GetJWE (global::Brimeto.Licensing.V2.IBrimetoUser user, string applicationId)
		{
			if (id_getJWE_Lbrimeto_licensing_v2_IBrimetoUser_Ljava_lang_String_ == IntPtr.Zero)
				id_getJWE_Lbrimeto_licensing_v2_IBrimetoUser_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getJWE", "(Lbrimeto/licensing/v2/IBrimetoUser;Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_applicationId = JNIEnv.NewString (applicationId);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (user);
			__args [1] = new JValue (native_applicationId);
			// GetString with TransferLocalRef copies the returned Java string and releases its
			// local reference in one step. The argument string is released only afterwards, once
			// the result is already held in __rm.
			var __rm = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getJWE_Lbrimeto_licensing_v2_IBrimetoUser_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_applicationId);
			return __rm;
		}

		static Delegate cb_getLicenseGroup_Lbrimeto_licensing_v2_IBrimetoUser_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetLicenseGroup_Lbrimeto_licensing_v2_IBrimetoUser_Ljava_lang_String_Handler ()
		{
			if (cb_getLicenseGroup_Lbrimeto_licensing_v2_IBrimetoUser_Ljava_lang_String_ == null)
				cb_getLicenseGroup_Lbrimeto_licensing_v2_IBrimetoUser_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLicenseGroup_Lbrimeto_licensing_v2_IBrimetoUser_Ljava_lang_String_);
			return cb_getLicenseGroup_Lbrimeto_licensing_v2_IBrimetoUser_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed getLicenseGroup: the managed ILicenseGroup result is returned to Java as
		/// a new local reference.
		/// </summary>
		static IntPtr n_GetLicenseGroup_Lbrimeto_licensing_v2_IBrimetoUser_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_user, IntPtr native_applicationId)
		{
			global::Brimeto.Licensing.V2.ILicensing __this = global::Java.Lang.Object.GetObject<global::Brimeto.Licensing.V2.ILicensing> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Brimeto.Licensing.V2.IBrimetoUser user = global::Java.Lang.Object.GetObject<global::Brimeto.Licensing.V2.IBrimetoUser> (native_user, JniHandleOwnership.DoNotTransfer);
			string applicationId = JNIEnv.GetString (native_applicationId, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetLicenseGroup (user, applicationId));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getLicenseGroup_Lbrimeto_licensing_v2_IBrimetoUser_Ljava_lang_String_;
		/// <summary>
		/// Same argument handling as GetJWE, but the result is an object wrapper instead of a
		/// copied string.
		/// </summary>
		public unsafe global::Brimeto.Licensing.V2.ILicenseGroup GetLicenseGroup (global::Brimeto.Licensing.V2.IBrimetoUser user, string applicationId)
		{
			if (id_getLicenseGroup_Lbrimeto_licensing_v2_IBrimetoUser_Ljava_lang_String_ == IntPtr.Zero)
				id_getLicenseGroup_Lbrimeto_licensing_v2_IBrimetoUser_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getLicenseGroup", "(Lbrimeto/licensing/v2/IBrimetoUser;Ljava/lang/String;)Lbrimeto/licensing/v2/ILicenseGroup;");
			IntPtr native_applicationId = JNIEnv.NewString (applicationId);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (user);
			__args [1] = new JValue (native_applicationId);
			// The returned reference is given to the ILicenseGroup wrapper with TransferLocalRef,
			// so this method deletes only its own argument string.
			global::Brimeto.Licensing.V2.ILicenseGroup __ret = global::Java.Lang.Object.GetObject<global::Brimeto.Licensing.V2.ILicenseGroup> (JNIEnv.CallObjectMethod (Handle, id_getLicenseGroup_Lbrimeto_licensing_v2_IBrimetoUser_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_applicationId);
			return __ret;
		}

		static Delegate cb_isAppKnown_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsAppKnown_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_isAppKnown_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_isAppKnown_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_IsAppKnown_Ljava_lang_String_Ljava_lang_String_);
			return cb_isAppKnown_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Booleans cross JNI as primitives, so the managed result is returned directly with no
		/// handle conversion.
		/// </summary>
		static bool n_IsAppKnown_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName, IntPtr native_sha1Fingerprint)
		{
			global::Brimeto.Licensing.V2.ILicensing __this = global::Java.Lang.Object.GetObject<global::Brimeto.Licensing.V2.ILicensing> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
			string sha1Fingerprint = JNIEnv.GetString (native_sha1Fingerprint, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsAppKnown (packageName, sha1Fingerprint);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_isAppKnown_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// The trailing Z in the signature marks a boolean return, which is read with
		/// CallBooleanMethod.
		/// </summary>
		public unsafe bool IsAppKnown (string packageName, string sha1Fingerprint)
		{
			if (id_isAppKnown_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_isAppKnown_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isAppKnown", "(Ljava/lang/String;Ljava/lang/String;)Z");
			// Both strings become local references owned by this method, and both are freed after
			// the call in the order they were created.
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			IntPtr native_sha1Fingerprint = JNIEnv.NewString (sha1Fingerprint);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_packageName);
			__args [1] = new JValue (native_sha1Fingerprint);
			var __rm = JNIEnv.CallBooleanMethod  (Handle, id_isAppKnown_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_packageName);
			JNIEnv.DeleteLocalRef (native_sha1Fingerprint);
			return __rm;
		}

		static Delegate cb_login_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLogin_Ljava_lang_String_Handler ()
		{
			if (cb_login_Ljava_lang_String_ == null)
				cb_login_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Login_Ljava_lang_String_);
			return cb_login_Ljava_lang_String_;
		}

		/// <summary>
		/// Handles the one-argument login overload. The three login overloads share one Java name
		/// and differ only in signature, so each keeps its own delegate and method ID cache.
		/// </summary>
		static IntPtr n_Login_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userTID)
		{
			global::Brimeto.Licensing.V2.ILicensing __this = global::Java.Lang.Object.GetObject<global::Brimeto.Licensing.V2.ILicensing> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string userTID = JNIEnv.GetString (native_userTID, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Login (userTID));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_login_Ljava_lang_String_;
		/// <summary>
		/// Sends userTID to Java as a plain String, not as an IBrimetoUser.
		/// </summary>
		public unsafe global::Brimeto.Licensing.V2.IBrimetoUser Login (string userTID)
		{
			if (id_login_Ljava_lang_String_ == IntPtr.Zero)
				id_login_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "login", "(Ljava/lang/String;)Lbrimeto/licensing/v2/IBrimetoUser;");
			IntPtr native_userTID = JNIEnv.NewString (userTID);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_userTID);
			// The returned IBrimetoUser reference is transferred to its wrapper, and the temporary
			// argument string is freed after that.
			global::Brimeto.Licensing.V2.IBrimetoUser __ret = global::Java.Lang.Object.GetObject<global::Brimeto.Licensing.V2.IBrimetoUser> (JNIEnv.CallObjectMethod (Handle, id_login_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_userTID);
			return __ret;
		}

		static Delegate cb_login_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLogin_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_login_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_login_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Login_Ljava_lang_String_Ljava_lang_String_);
			return cb_login_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Two-string login callback. Both strings are copied into .NET strings before the managed
		/// overload is chosen by its argument count.
		/// </summary>
		static IntPtr n_Login_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_username, IntPtr native_password)
		{
			global::Brimeto.Licensing.V2.ILicensing __this = global::Java.Lang.Object.GetObject<global::Brimeto.Licensing.V2.ILicensing> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string username = JNIEnv.GetString (native_username, JniHandleOwnership.DoNotTransfer);
			string password = JNIEnv.GetString (native_password, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Login (username, password));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_login_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Same flow as the one-string overload, with two temporary strings, each freed after the
		/// result is wrapped.
		/// </summary>
		public unsafe global::Brimeto.Licensing.V2.IBrimetoUser Login (string username, string password)
		{
			if (id_login_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_login_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "login", "(Ljava/lang/String;Ljava/lang/String;)Lbrimeto/licensing/v2/IBrimetoUser;");
			IntPtr native_username = JNIEnv.NewString (username);
			IntPtr native_password = JNIEnv.NewString (password);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_username);
			__args [1] = new JValue (native_password);
			global::Brimeto.Licensing.V2.IBrimetoUser __ret = global::Java.Lang.Object.GetObject<global::Brimeto.Licensing.V2.IBrimetoUser> (JNIEnv.CallObjectMethod (Handle, id_login_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_username);
			JNIEnv.DeleteLocalRef (native_password);
			return __ret;
		}

		static Delegate cb_login_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLogin_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_login_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_login_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Login_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_login_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Three-string login callback: the access, refresh and ID tokens arrive in that order and
		/// are copied before the managed call.
		/// </summary>
		static IntPtr n_Login_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_accessToken, IntPtr native_refreshToken, IntPtr native_idToken)
		{
			global::Brimeto.Licensing.V2.ILicensing __this = global::Java.Lang.Object.GetObject<global::Brimeto.Licensing.V2.ILicensing> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string accessToken = JNIEnv.GetString (native_accessToken, JniHandleOwnership.DoNotTransfer);
			string refreshToken = JNIEnv.GetString (native_refreshToken, JniHandleOwnership.DoNotTransfer);
			string idToken = JNIEnv.GetString (native_idToken, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Login (accessToken, refreshToken, idToken));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_login_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// The order of the three values in __args must follow the signature, because JNI binds
		/// arguments by position. For example, swapping the first two slots would give Java the
		/// refresh token as its first parameter.
		/// </summary>
		public unsafe global::Brimeto.Licensing.V2.IBrimetoUser Login (string accessToken, string refreshToken, string idToken)
		{
			if (id_login_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_login_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "login", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lbrimeto/licensing/v2/IBrimetoUser;");
			IntPtr native_accessToken = JNIEnv.NewString (accessToken);
			IntPtr native_refreshToken = JNIEnv.NewString (refreshToken);
			IntPtr native_idToken = JNIEnv.NewString (idToken);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_accessToken);
			__args [1] = new JValue (native_refreshToken);
			__args [2] = new JValue (native_idToken);
			global::Brimeto.Licensing.V2.IBrimetoUser __ret = global::Java.Lang.Object.GetObject<global::Brimeto.Licensing.V2.IBrimetoUser> (JNIEnv.CallObjectMethod (Handle, id_login_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_accessToken);
			JNIEnv.DeleteLocalRef (native_refreshToken);
			JNIEnv.DeleteLocalRef (native_idToken);
			return __ret;
		}

		static Delegate cb_logout_Lbrimeto_licensing_v2_IBrimetoUser_;
#pragma warning disable 0169
		static Delegate GetLogout_Lbrimeto_licensing_v2_IBrimetoUser_Handler ()
		{
			if (cb_logout_Lbrimeto_licensing_v2_IBrimetoUser_ == null)
				cb_logout_Lbrimeto_licensing_v2_IBrimetoUser_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Logout_Lbrimeto_licensing_v2_IBrimetoUser_);
			return cb_logout_Lbrimeto_licensing_v2_IBrimetoUser_;
		}

		/// <summary>
		/// The incoming user is wrapped without ownership and forwarded to the managed Logout;
		/// nothing is returned to Java.
		/// </summary>
		static void n_Logout_Lbrimeto_licensing_v2_IBrimetoUser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userTID)
		{
			global::Brimeto.Licensing.V2.ILicensing __this = global::Java.Lang.Object.GetObject<global::Brimeto.Licensing.V2.ILicensing> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Brimeto.Licensing.V2.IBrimetoUser userTID = global::Java.Lang.Object.GetObject<global::Brimeto.Licensing.V2.IBrimetoUser> (native_userTID, JniHandleOwnership.DoNotTransfer);
			__this.Logout (userTID);
		}
#pragma warning restore 0169

		IntPtr id_logout_Lbrimeto_licensing_v2_IBrimetoUser_;
		/// <summary>
		/// One IBrimetoUser passed by handle with a void return, so no temporary references are
		/// created.
		/// </summary>
		public unsafe void Logout (global::Brimeto.Licensing.V2.IBrimetoUser userTID)
		{
			if (id_logout_Lbrimeto_licensing_v2_IBrimetoUser_ == IntPtr.Zero)
				id_logout_Lbrimeto_licensing_v2_IBrimetoUser_ = JNIEnv.GetMethodID (class_ref, "logout", "(Lbrimeto/licensing/v2/IBrimetoUser;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (userTID);
			JNIEnv.CallVoidMethod (Handle, id_logout_Lbrimeto_licensing_v2_IBrimetoUser_, __args);
		}

		static Delegate cb_selectEndpoint_Lbrimeto_licensing_v2_Endpoint_;
#pragma warning disable 0169
		static Delegate GetSelectEndpoint_Lbrimeto_licensing_v2_Endpoint_Handler ()
		{
			if (cb_selectEndpoint_Lbrimeto_licensing_v2_Endpoint_ == null)
				cb_selectEndpoint_Lbrimeto_licensing_v2_Endpoint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SelectEndpoint_Lbrimeto_licensing_v2_Endpoint_);
			return cb_selectEndpoint_Lbrimeto_licensing_v2_Endpoint_;
		}

		/// <summary>
		/// The endpoint arrives as a Java object and is wrapped as the Endpoint type without taking
		/// ownership.
		/// </summary>
		static void n_SelectEndpoint_Lbrimeto_licensing_v2_Endpoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_endpoint)
		{
			global::Brimeto.Licensing.V2.ILicensing __this = global::Java.Lang.Object.GetObject<global::Brimeto.Licensing.V2.ILicensing> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Brimeto.Licensing.V2.Endpoint endpoint = global::Java.Lang.Object.GetObject<global::Brimeto.Licensing.V2.Endpoint> (native_endpoint, JniHandleOwnership.DoNotTransfer);
			__this.SelectEndpoint (endpoint);
		}
#pragma warning restore 0169

		IntPtr id_selectEndpoint_Lbrimeto_licensing_v2_Endpoint_;
		/// <summary>
		/// Passes the Endpoint by its existing handle; like the other single-object calls, it
		/// creates nothing that needs freeing.
		/// </summary>
		public unsafe void SelectEndpoint (global::Brimeto.Licensing.V2.Endpoint endpoint)
		{
			if (id_selectEndpoint_Lbrimeto_licensing_v2_Endpoint_ == IntPtr.Zero)
				id_selectEndpoint_Lbrimeto_licensing_v2_Endpoint_ = JNIEnv.GetMethodID (class_ref, "selectEndpoint", "(Lbrimeto/licensing/v2/Endpoint;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (endpoint);
			JNIEnv.CallVoidMethod (Handle, id_selectEndpoint_Lbrimeto_licensing_v2_Endpoint_, __args);
		}

		static Delegate cb_setDeviceFriendlyName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDeviceFriendlyName_Ljava_lang_String_Handler ()
		{
			if (cb_setDeviceFriendlyName_Ljava_lang_String_ == null)
				cb_setDeviceFriendlyName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDeviceFriendlyName_Ljava_lang_String_);
			return cb_setDeviceFriendlyName_Ljava_lang_String_;
		}

		/// <summary>
		/// The friendly name is copied into a .NET string before the managed setter runs.
		/// </summary>
		static void n_SetDeviceFriendlyName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_friendlyName)
		{
			global::Brimeto.Licensing.V2.ILicensing __this = global::Java.Lang.Object.GetObject<global::Brimeto.Licensing.V2.ILicensing> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string friendlyName = JNIEnv.GetString (native_friendlyName, JniHandleOwnership.DoNotTransfer);
			__this.SetDeviceFriendlyName (friendlyName);
		}
#pragma warning restore 0169

		IntPtr id_setDeviceFriendlyName_Ljava_lang_String_;
		/// <summary>
		/// One temporary Java string, created before the call and freed after it returns.
		/// </summary>
		public unsafe void SetDeviceFriendlyName (string friendlyName)
		{
			if (id_setDeviceFriendlyName_Ljava_lang_String_ == IntPtr.Zero)
				id_setDeviceFriendlyName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDeviceFriendlyName", "(Ljava/lang/String;)V");
			IntPtr native_friendlyName = JNIEnv.NewString (friendlyName);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_friendlyName);
			JNIEnv.CallVoidMethod (Handle, id_setDeviceFriendlyName_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_friendlyName);
		}

		static Delegate cb_setUserTokens_Lbrimeto_licensing_v2_IBrimetoUser_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetUserTokens_Lbrimeto_licensing_v2_IBrimetoUser_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setUserTokens_Lbrimeto_licensing_v2_IBrimetoUser_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setUserTokens_Lbrimeto_licensing_v2_IBrimetoUser_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetUserTokens_Lbrimeto_licensing_v2_IBrimetoUser_Ljava_lang_String_Ljava_lang_String_);
			return cb_setUserTokens_Lbrimeto_licensing_v2_IBrimetoUser_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed setUserTokens: the user is wrapped without ownership and both token
		/// strings are copied before the managed call.
		/// </summary>
		static void n_SetUserTokens_Lbrimeto_licensing_v2_IBrimetoUser_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_user, IntPtr native_accessToken, IntPtr native_refreshToken)
		{
			global::Brimeto.Licensing.V2.ILicensing __this = global::Java.Lang.Object.GetObject<global::Brimeto.Licensing.V2.ILicensing> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Brimeto.Licensing.V2.IBrimetoUser user = global::Java.Lang.Object.GetObject<global::Brimeto.Licensing.V2.IBrimetoUser> (native_user, JniHandleOwnership.DoNotTransfer);
			string accessToken = JNIEnv.GetString (native_accessToken, JniHandleOwnership.DoNotTransfer);
			string refreshToken = JNIEnv.GetString (native_refreshToken, JniHandleOwnership.DoNotTransfer);
			__this.SetUserTokens (user, accessToken, refreshToken);
		}
#pragma warning restore 0169

		IntPtr id_setUserTokens_Lbrimeto_licensing_v2_IBrimetoUser_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Mixed arguments: the user goes by its existing handle, while the two tokens become
		/// temporary Java strings.
		/// </summary>
		public unsafe void SetUserTokens (global::Brimeto.Licensing.V2.IBrimetoUser user, string accessToken, string refreshToken)
		{
			if (id_setUserTokens_Lbrimeto_licensing_v2_IBrimetoUser_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setUserTokens_Lbrimeto_licensing_v2_IBrimetoUser_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUserTokens", "(Lbrimeto/licensing/v2/IBrimetoUser;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_accessToken = JNIEnv.NewString (accessToken);
			IntPtr native_refreshToken = JNIEnv.NewString (refreshToken);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (user);
			__args [1] = new JValue (native_accessToken);
			__args [2] = new JValue (native_refreshToken);
			JNIEnv.CallVoidMethod (Handle, id_setUserTokens_Lbrimeto_licensing_v2_IBrimetoUser_Ljava_lang_String_Ljava_lang_String_, __args);
			// Only the two token strings are freed, after the void call has returned; the user
			// reference was never created here.
			JNIEnv.DeleteLocalRef (native_accessToken);
			JNIEnv.DeleteLocalRef (native_refreshToken);
		}

	}
}
