/*
 * Lets managed code read and query a Java license-group object, and lets Java call a managed
 * implementation of the same interface. Each interface member lazily looks up a JNI method ID on
 * the wrapped object's own class, calls it through JNIEnv, and converts the result: strings and
 * lists are copied out of local references, while booleans and ints come back as plain values. The
 * static n_ methods do the reverse, finding the managed object behind a Java handle and converting
 * the member's result for Java, with Get...Handler methods building and caching their delegates.
 * The constructor must set class_ref before any member runs.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Brimeto.Licensing.V2 {

	// Metadata.xml XPath interface reference: path="/api/package[@name='brimeto.licensing.v2']/interface[@name='ILicenseGroup']"
	[global::Android.Runtime.Register ("brimeto/licensing/v2/ILicenseGroup", DoNotGenerateAcw=true)]
	internal class ILicenseGroupInvoker : global::Java.Lang.Object, global::Brimeto.Licensing.V2.ILicenseGroup {
		/// <summary>
		/// Found once for the type; Validate uses it to test each handle against the interface
		/// before the base constructor keeps it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("brimeto/licensing/v2/ILicenseGroup");

		/// <summary>
		/// Global reference to the wrapped object's runtime class, from which every method ID in
		/// this class is looked up; zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ILicenseGroupInvoker); }
		}

		public static new ILicenseGroup? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ILicenseGroup> (handle, transfer);
		}

		/// <summary>
		/// Called in the base-constructor argument, so an object that is not an instance of the
		/// interface fails with InvalidCastException naming its real Java class, and no wrapper is
		/// created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "brimeto.licensing.v2.ILicenseGroup"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Guarded and then zeroed so a repeated Dispose never deletes the global reference a
			// second time before the base class disposes the handle.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ILicenseGroupInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is made global so it survives past this JNI call, and the
			// local one is freed at once so it does not occupy the limited local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

#pragma warning disable 169
		static Delegate cb_getAppID;
		/// <summary>
		/// Method ID caches are per instance rather than static, since each is resolved against
		/// this instance's class_ref; zero means not yet looked up.
		/// </summary>
		IntPtr id_getAppID;
#pragma warning restore 169

		/// <summary>
		/// The delegate for n_GetAppID is built on first request and reused afterwards from the
		/// static field.
		/// </summary>
		static Delegate GetGetAppIDHandler ()
		{
			if (cb_getAppID is null)
				cb_getAppID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppID);
			return cb_getAppID;
		}

		static IntPtr n_GetAppID (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer borrows the Java caller's handle, so finding the managed object does
			// not release it.
			global::Brimeto.Licensing.V2.ILicenseGroup __this = global::Java.Lang.Object.GetObject<global::Brimeto.Licensing.V2.ILicenseGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.AppID);
		}

		public string AppID {
			get {
				if (id_getAppID == IntPtr.Zero)
					id_getAppID = JNIEnv.GetMethodID (class_ref, "getAppID", "()Ljava/lang/String;");
				// TransferLocalRef frees the call's local string reference once GetString has
				// copied it; the null-forgiving operator only hides the nullable warning and does
				// not check for null.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getAppID), JniHandleOwnership.TransferLocalRef)!;
			}
		}

#pragma warning disable 169
		static Delegate cb_getExpires;
		IntPtr id_getExpires;
#pragma warning restore 169

		static Delegate GetGetExpiresHandler ()
		{
			if (cb_getExpires is null)
				cb_getExpires = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExpires);
			return cb_getExpires;
		}

		static IntPtr n_GetExpires (IntPtr jnienv, IntPtr native__this)
		{
			global::Brimeto.Licensing.V2.ILicenseGroup __this = global::Java.Lang.Object.GetObject<global::Brimeto.Licensing.V2.ILicenseGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Expires);
		}

		public string Expires {
			get {
				if (id_getExpires == IntPtr.Zero)
					id_getExpires = JNIEnv.GetMethodID (class_ref, "getExpires", "()Ljava/lang/String;");
				// Expires, like Issued, comes back as whatever text the Java object returns; the
				// wrapper does not parse it into a date.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getExpires), JniHandleOwnership.TransferLocalRef)!;
			}
		}

#pragma warning disable 169
		static Delegate cb_hasExpired;
		IntPtr id_hasExpired;
#pragma warning restore 169

		static Delegate GetHasExpiredHandler ()
		{
			if (cb_hasExpired is null)
				cb_hasExpired = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasExpired);
			return cb_hasExpired;
		}

		static bool n_HasExpired (IntPtr jnienv, IntPtr native__this)
		{
			global::Brimeto.Licensing.V2.ILicenseGroup __this = global::Java.Lang.Object.GetObject<global::Brimeto.Licensing.V2.ILicenseGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Java boolean needs no reference conversion, so the managed value is returned as
			// is.
			return __this.HasExpired;
		}

		public bool HasExpired {
			get {
				if (id_hasExpired == IntPtr.Zero)
					id_hasExpired = JNIEnv.GetMethodID (class_ref, "hasExpired", "()Z");
				// The "()Z" signature selects CallBooleanMethod, which returns the value directly
				// with no reference to release.
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_hasExpired);
			}
		}

#pragma warning disable 169
		static Delegate cb_getIssued;
		IntPtr id_getIssued;
#pragma warning restore 169

		static Delegate GetGetIssuedHandler ()
		{
			if (cb_getIssued is null)
				cb_getIssued = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIssued);
			return cb_getIssued;
		}

		static IntPtr n_GetIssued (IntPtr jnienv, IntPtr native__this)
		{
			global::Brimeto.Licensing.V2.ILicenseGroup __this = global::Java.Lang.Object.GetObject<global::Brimeto.Licensing.V2.ILicenseGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Issued);
		}

		public string Issued {
			get {
				if (id_getIssued == IntPtr.Zero)
					id_getIssued = JNIEnv.GetMethodID (class_ref, "getIssued", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getIssued), JniHandleOwnership.TransferLocalRef)!;
			}
		}

#pragma warning disable 169
		static Delegate cb_getLicenses;
		IntPtr id_getLicenses;
#pragma warning restore 169

		static Delegate GetGetLicensesHandler ()
		{
			if (cb_getLicenses is null)
				cb_getLicenses = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLicenses);
			return cb_getLicenses;
		}

		static IntPtr n_GetLicenses (IntPtr jnienv, IntPtr native__this)
		{
			global::Brimeto.Licensing.V2.ILicenseGroup __this = global::Java.Lang.Object.GetObject<global::Brimeto.Licensing.V2.ILicenseGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle copies the managed license list into a Java list and returns it as
			// a local reference to the Java caller.
			return JavaList<global::Brimeto.Licensing.V2.ILicenseInfo>.ToLocalJniHandle (__this.Licenses);
		}

		public System.Collections.Generic.IList<global::Brimeto.Licensing.V2.ILicenseInfo> Licenses {
			get {
				if (id_getLicenses == IntPtr.Zero)
					id_getLicenses = JNIEnv.GetMethodID (class_ref, "getLicenses", "()Ljava/util/List;");
				// FromJniHandle wraps the returned java.util.List as a managed IList of license
				// entries, taking over its local reference.
				return JavaList<global::Brimeto.Licensing.V2.ILicenseInfo>.FromJniHandle (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getLicenses), JniHandleOwnership.TransferLocalRef)!;
			}
		}

#pragma warning disable 169
		static Delegate cb_getMessages;
		IntPtr id_getMessages;
#pragma warning restore 169

		static Delegate GetGetMessagesHandler ()
		{
			if (cb_getMessages is null)
				cb_getMessages = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessages);
			return cb_getMessages;
		}

		static IntPtr n_GetMessages (IntPtr jnienv, IntPtr native__this)
		{
			global::Brimeto.Licensing.V2.ILicenseGroup __this = global::Java.Lang.Object.GetObject<global::Brimeto.Licensing.V2.ILicenseGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same conversion as Licenses, with Message elements.
			return JavaList<global::Brimeto.Licensing.V2.Message>.ToLocalJniHandle (__this.Messages);
		}

		public System.Collections.Generic.IList<global::Brimeto.Licensing.V2.Message> Messages {
			get {
				if (id_getMessages == IntPtr.Zero)
					id_getMessages = JNIEnv.GetMethodID (class_ref, "getMessages", "()Ljava/util/List;");
				// The message list comes back through the same TransferLocalRef path as Licenses.
				return JavaList<global::Brimeto.Licensing.V2.Message>.FromJniHandle (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getMessages), JniHandleOwnership.TransferLocalRef)!;
			}
		}

#pragma warning disable 169
		static Delegate cb_getUserTID;
		IntPtr id_getUserTID;
#pragma warning restore 169

		static Delegate GetGetUserTIDHandler ()
		{
			if (cb_getUserTID is null)
				cb_getUserTID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserTID);
			return cb_getUserTID;
		}

		static IntPtr n_GetUserTID (IntPtr jnienv, IntPtr native__this)
		{
			global::Brimeto.Licensing.V2.ILicenseGroup __this = global::Java.Lang.Object.GetObject<global::Brimeto.Licensing.V2.ILicenseGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.UserTID);
		}

		public string UserTID {
			get {
				if (id_getUserTID == IntPtr.Zero)
					id_getUserTID = JNIEnv.GetMethodID (class_ref, "getUserTID", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getUserTID), JniHandleOwnership.TransferLocalRef)!;
			}
		}

#pragma warning disable 169
		static Delegate cb_daysSinceLastFetched;
		IntPtr id_daysSinceLastFetched;
#pragma warning restore 169

		static Delegate GetDaysSinceLastFetchedHandler ()
		{
			if (cb_daysSinceLastFetched is null)
				cb_daysSinceLastFetched = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DaysSinceLastFetched);
			return cb_daysSinceLastFetched;
		}

		static int n_DaysSinceLastFetched (IntPtr jnienv, IntPtr native__this)
		{
			global::Brimeto.Licensing.V2.ILicenseGroup __this = global::Java.Lang.Object.GetObject<global::Brimeto.Licensing.V2.ILicenseGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The int result crosses to Java unchanged, so no reference is created.
			return __this.DaysSinceLastFetched ();
		}

		public int DaysSinceLastFetched ()
		{
			if (id_daysSinceLastFetched == IntPtr.Zero)
				id_daysSinceLastFetched = JNIEnv.GetMethodID (class_ref, "daysSinceLastFetched", "()I");
			// "()I" maps to CallIntMethod, whose result is the Java int itself; the managed side
			// adds no range checks or conversion.
			return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_daysSinceLastFetched);
		}

#pragma warning disable 169
		static Delegate cb_daysUntilExpired;
		IntPtr id_daysUntilExpired;
#pragma warning restore 169

		static Delegate GetDaysUntilExpiredHandler ()
		{
			if (cb_daysUntilExpired is null)
				cb_daysUntilExpired = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DaysUntilExpired);
			return cb_daysUntilExpired;
		}

		static int n_DaysUntilExpired (IntPtr jnienv, IntPtr native__this)
		{
			global::Brimeto.Licensing.V2.ILicenseGroup __this = global::Java.Lang.Object.GetObject<global::Brimeto.Licensing.V2.ILicenseGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DaysUntilExpired ();
		}

		public int DaysUntilExpired ()
		{
			if (id_daysUntilExpired == IntPtr.Zero)
				id_daysUntilExpired = JNIEnv.GetMethodID (class_ref, "daysUntilExpired", "()I");
			// Each call goes to Java again; only the method ID is cached on the managed side, not
			// the day count.
			return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_daysUntilExpired);
		}

#pragma warning disable 169
		static Delegate cb_isAppKnown_Ljava_lang_String_Ljava_lang_String_;
		IntPtr id_isAppKnown_Ljava_lang_String_Ljava_lang_String_;
#pragma warning restore 169

		static Delegate GetIsAppKnown_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_isAppKnown_Ljava_lang_String_Ljava_lang_String_ is null)
				cb_isAppKnown_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_IsAppKnown_Ljava_lang_String_Ljava_lang_String_);
			return cb_isAppKnown_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both string arguments are borrowed from Java and read with DoNotTransfer, so neither
		/// handle is freed here.
		/// </summary>
		static bool n_IsAppKnown_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName, IntPtr native_sha1Fingerprint)
		{
			global::Brimeto.Licensing.V2.ILicenseGroup __this = global::Java.Lang.Object.GetObject<global::Brimeto.Licensing.V2.ILicenseGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
			string? sha1Fingerprint = JNIEnv.GetString (native_sha1Fingerprint, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsAppKnown (packageName, sha1Fingerprint);
			return __ret;
		}

		public unsafe bool IsAppKnown (string packageName, string sha1Fingerprint)
		{
			// The two-string, boolean-returning signature must match the Java method's parameter
			// and return types for the lookup to find it.
			if (id_isAppKnown_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_isAppKnown_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isAppKnown", "(Ljava/lang/String;Ljava/lang/String;)Z");
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			IntPtr native_sha1Fingerprint = JNIEnv.NewString (sha1Fingerprint);
			// Argument order follows the signature, with packageName in slot 0 and sha1Fingerprint
			// in slot 1; swapping them would hand each value to the other Java parameter.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_packageName);
			__args [1] = new JValue (native_sha1Fingerprint);
			bool __rm = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isAppKnown_Ljava_lang_String_Ljava_lang_String_, __args);
			// Both local string references are deleted only after CallBooleanMethod returns, since
			// Java reads them during the call.
			JNIEnv.DeleteLocalRef (native_packageName);
			JNIEnv.DeleteLocalRef (native_sha1Fingerprint);
			return __rm;
		}

	}
}
