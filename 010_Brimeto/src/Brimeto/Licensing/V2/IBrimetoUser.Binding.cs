/*
 * Lets C# read a user record held by a Java object, and lets Java read one that is implemented in
 * C#. The IBrimetoUser interface maps four string properties, a keyed string lookup and a
 * long-valued method to Java methods. IBrimetoUserInvoker forwards each of them to the wrapped
 * Java object, through method IDs that it caches from the object's class. Its static n_ callbacks
 * serve calls that come from Java. Strings are copied in both directions: Java results are read
 * into managed strings and their local references freed, and managed results are sent to Java as
 * new Java strings.
 */
using System;
using Android.Runtime;

namespace Brimeto.Licensing.V2 {

	// Metadata.xml XPath interface reference: path="/api/package[@name='brimeto.licensing.v2']/interface[@name='IBrimetoUser']"
	[Register ("brimeto/licensing/v2/IBrimetoUser", "", "Brimeto.Licensing.V2.IBrimetoUserInvoker")]
	public interface IBrimetoUser : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='brimeto.licensing.v2']/interface[@name='IBrimetoUser']/method[@name='getAccessToken' and count(parameter)=0]"
		[Register ("getAccessToken", "()Ljava/lang/String;", "GetGetAccessTokenHandler:Brimeto.Licensing.V2.IBrimetoUserInvoker, Brimeto.Licensing.Android", ApiSince=2)]
		string? AccessToken { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='brimeto.licensing.v2']/interface[@name='IBrimetoUser']/method[@name='getName' and count(parameter)=0]"
		[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:Brimeto.Licensing.V2.IBrimetoUserInvoker, Brimeto.Licensing.Android", ApiSince=2)]
		string? Name { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='brimeto.licensing.v2']/interface[@name='IBrimetoUser']/method[@name='getRefreshToken' and count(parameter)=0]"
		[Register ("getRefreshToken", "()Ljava/lang/String;", "GetGetRefreshTokenHandler:Brimeto.Licensing.V2.IBrimetoUserInvoker, Brimeto.Licensing.Android", ApiSince=2)]
		string? RefreshToken { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='brimeto.licensing.v2']/interface[@name='IBrimetoUser']/method[@name='getTID' and count(parameter)=0]"
		[Register ("getTID", "()Ljava/lang/String;", "GetGetTIDHandler:Brimeto.Licensing.V2.IBrimetoUserInvoker, Brimeto.Licensing.Android", ApiSince=2)]
		string? TID { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='brimeto.licensing.v2']/interface[@name='IBrimetoUser']/method[@name='getDetail' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getDetail", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetDetail_Ljava_lang_String_Handler:Brimeto.Licensing.V2.IBrimetoUserInvoker, Brimeto.Licensing.Android", ApiSince=2)]
		string? GetDetail (string? key);

		// Metadata.xml XPath method reference: path="/api/package[@name='brimeto.licensing.v2']/interface[@name='IBrimetoUser']/method[@name='tokenAgeMillisec' and count(parameter)=0]"
		[Register ("tokenAgeMillisec", "()J", "GetTokenAgeMillisecHandler:Brimeto.Licensing.V2.IBrimetoUserInvoker, Brimeto.Licensing.Android", ApiSince=2)]
		long TokenAgeMillisec ();

	}

	/// <summary>
	/// Wraps a Java object that implements IBrimetoUser and has no managed class of its own. It
	/// keeps a global reference to the object's runtime class, which Dispose frees.
	/// </summary>
	[global::Android.Runtime.Register ("brimeto/licensing/v2/IBrimetoUser", DoNotGenerateAcw=true)]
	internal class IBrimetoUserInvoker : global::Java.Lang.Object, IBrimetoUser {
		/// <summary>
		/// Used only by Validate, as the interface class that incoming handles must be instances
		/// of.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("brimeto/licensing/v2/IBrimetoUser");

		/// <summary>
		/// Global reference to the wrapped object's concrete class; every method ID in this class
		/// is looked up on it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IBrimetoUserInvoker); }
		}

		public static IBrimetoUser? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBrimetoUser>(handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle of the wrong type is rejected before the
		/// wrapper owns it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// For example, a handle to a java.lang.Integer fails here with "Unable to convert
			// instance of type 'java.lang.Integer' to type 'brimeto.licensing.v2.IBrimetoUser'."
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "brimeto.licensing.v2.IBrimetoUser"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The class reference is freed first and then zeroed, so a repeated Dispose does not
			// free it twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBrimetoUserInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one that lasts as long as the
			// wrapper, and the local reference is freed at once.
			IntPtr local_ref  = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Created on first request and kept in a static field, so the delegate handed to native
		/// code stays reachable.
		/// </summary>
		static Delegate? cb_getAccessToken;
#pragma warning disable 0169
		static Delegate GetGetAccessTokenHandler ()
		{
			if (cb_getAccessToken is null)
				cb_getAccessToken = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAccessToken);
			return cb_getAccessToken;
		}

		/// <summary>
		/// NewString copies the managed token into a new Java string, which is returned as a local
		/// reference for the Java caller to own.
		/// </summary>
		static IntPtr n_GetAccessToken (IntPtr jnienv, IntPtr native__this)
		{
			IBrimetoUser __this = global::Java.Lang.Object.GetObject<IBrimetoUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.AccessToken);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first read; afterwards getAccessToken is called without another lookup.
		/// </summary>
		IntPtr id_getAccessToken;
		public string? AccessToken {
			get {
				if (id_getAccessToken == IntPtr.Zero)
					id_getAccessToken = JNIEnv.GetMethodID (class_ref, "getAccessToken", "()Ljava/lang/String;");
				// GetString with TransferLocalRef reads the Java string into a managed string and
				// frees the local reference; a null Java string gives null.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAccessToken), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName is null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			IBrimetoUser __this = global::Java.Lang.Object.GetObject<IBrimetoUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		IntPtr id_getName;
		public string? Name {
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// Follows the same steps as AccessToken; Name, RefreshToken and TID differ only in
				// the Java method they call.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getRefreshToken;
#pragma warning disable 0169
		static Delegate GetGetRefreshTokenHandler ()
		{
			if (cb_getRefreshToken is null)
				cb_getRefreshToken = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRefreshToken);
			return cb_getRefreshToken;
		}

		static IntPtr n_GetRefreshToken (IntPtr jnienv, IntPtr native__this)
		{
			IBrimetoUser __this = global::Java.Lang.Object.GetObject<IBrimetoUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.RefreshToken);
		}
#pragma warning restore 0169

		IntPtr id_getRefreshToken;
		public string? RefreshToken {
			get {
				if (id_getRefreshToken == IntPtr.Zero)
					id_getRefreshToken = JNIEnv.GetMethodID (class_ref, "getRefreshToken", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRefreshToken), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getTID;
#pragma warning disable 0169
		static Delegate GetGetTIDHandler ()
		{
			if (cb_getTID is null)
				cb_getTID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTID);
			return cb_getTID;
		}

		static IntPtr n_GetTID (IntPtr jnienv, IntPtr native__this)
		{
			IBrimetoUser __this = global::Java.Lang.Object.GetObject<IBrimetoUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.TID);
		}
#pragma warning restore 0169

		IntPtr id_getTID;
		public string? TID {
			get {
				if (id_getTID == IntPtr.Zero)
					id_getTID = JNIEnv.GetMethodID (class_ref, "getTID", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTID), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getDetail_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetDetail_Ljava_lang_String_Handler ()
		{
			if (cb_getDetail_Ljava_lang_String_ is null)
				cb_getDetail_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDetail_Ljava_lang_String_);
			return cb_getDetail_Ljava_lang_String_;
		}

		/// <summary>
		/// The key reference belongs to the Java caller, so it is read with DoNotTransfer. The
		/// managed result is copied into a new Java string to return.
		/// </summary>
		static IntPtr n_GetDetail_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			IBrimetoUser __this = global::Java.Lang.Object.GetObject<IBrimetoUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetDetail (key));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getDetail_Ljava_lang_String_;
		public unsafe string? GetDetail (string? key)
		{
			if (id_getDetail_Ljava_lang_String_ == IntPtr.Zero)
				id_getDetail_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getDetail", "(Ljava/lang/String;)Ljava/lang/String;");
			// The key is copied into a Java string whose local reference must stay alive until
			// CallObjectMethod returns.
			IntPtr native_key = JNIEnv.NewString (key);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_key);
			// Reads the returned Java string and frees its local reference in one step, before the
			// key reference is deleted.
			string? __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDetail_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_key);
			return __ret;
		}

		static Delegate? cb_tokenAgeMillisec;
#pragma warning disable 0169
		static Delegate GetTokenAgeMillisecHandler ()
		{
			if (cb_tokenAgeMillisec is null)
				cb_tokenAgeMillisec = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_TokenAgeMillisec);
			return cb_tokenAgeMillisec;
		}

		/// <summary>
		/// The Java long ('J' in the signature) and the C# long are both 64-bit, so the value
		/// passes through unconverted.
		/// </summary>
		static long n_TokenAgeMillisec (IntPtr jnienv, IntPtr native__this)
		{
			IBrimetoUser __this = global::Java.Lang.Object.GetObject<IBrimetoUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TokenAgeMillisec ();
		}
#pragma warning restore 0169

		IntPtr id_tokenAgeMillisec;
		public long TokenAgeMillisec ()
		{
			if (id_tokenAgeMillisec == IntPtr.Zero)
				id_tokenAgeMillisec = JNIEnv.GetMethodID (class_ref, "tokenAgeMillisec", "()J");
			// CallLongMethod is the JNI call that matches the ()J signature cached above.
			return JNIEnv.CallLongMethod  (Handle, id_tokenAgeMillisec);
		}

	}
}
