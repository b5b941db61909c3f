/*
 * Lets C# code call a Java licensing interface, and lets Java call a C# implementation of it. The
 * interface's Register attributes map each property and method to a Java name and JNI signature,
 * and name a handler method on ILicensingInvoker. ILicensingInvoker wraps a Java object handle.
 * Its constructor checks the handle against the Java interface and keeps a global reference to the
 * object's class. Each outgoing call looks up and caches a method ID from that class, converts the
 * arguments to JNI values and converts the result back. The static n_ methods work in the other
 * direction: they turn JNI arguments into managed values and then call the managed implementation.
 */
using System;
using Android.Runtime;

namespace Brimeto.Licensing.V1 {

	// Metadata.xml XPath interface reference: path="/api/package[@name='brimeto.licensing.v1']/interface[@name='ILicensing']"
	[Register ("brimeto/licensing/v1/ILicensing", "", "Brimeto.Licensing.V1.ILicensingInvoker")]
	public interface ILicensing : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='brimeto.licensing.v1']/interface[@name='ILicensing']/method[@name='getDefaultLicense' and count(parameter)=0]"
		[Register ("getDefaultLicense", "()Lbrimeto/licensing/v1/LicenseInfo;", "GetGetDefaultLicenseHandler:Brimeto.Licensing.V1.ILicensingInvoker, Brimeto.Licensing.Android", ApiSince=1)]
		global::Brimeto.Licensing.V1.LicenseInfo? DefaultLicense { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='brimeto.licensing.v1']/interface[@name='ILicensing']/method[@name='getSerialNumber' and count(parameter)=0]"
		[Register ("getSerialNumber", "()Lbrimeto/licensing/v1/SerialInfo;", "GetGetSerialNumberHandler:Brimeto.Licensing.V1.ILicensingInvoker, Brimeto.Licensing.Android", ApiSince=1)]
		global::Brimeto.Licensing.V1.SerialInfo? SerialNumber { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='brimeto.licensing.v1']/interface[@name='ILicensing']/method[@name='addProductLicense' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register ("addProductLicense", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", "GetAddProductLicense_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Brimeto.Licensing.V1.ILicensingInvoker, Brimeto.Licensing.Android", ApiSince=1)]
		bool AddProductLicense (string? userName, string? password, string? partNumber, string? serialNumber);

		// Metadata.xml XPath method reference: path="/api/package[@name='brimeto.licensing.v1']/interface[@name='ILicensing']/method[@name='downloadLicense' and count(parameter)=0]"
		[Register ("downloadLicense", "()Z", "GetDownloadLicenseHandler:Brimeto.Licensing.V1.ILicensingInvoker, Brimeto.Licensing.Android", ApiSince=1)]
		bool DownloadLicense ();

		// Metadata.xml XPath method reference: path="/api/package[@name='brimeto.licensing.v1']/interface[@name='ILicensing']/method[@name='downloadLicense' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("downloadLicense", "(Ljava/lang/String;)Z", "GetDownloadLicense_Ljava_lang_String_Handler:Brimeto.Licensing.V1.ILicensingInvoker, Brimeto.Licensing.Android", ApiSince=1)]
		bool DownloadLicense (string? path);

		// Metadata.xml XPath method reference: path="/api/package[@name='brimeto.licensing.v1']/interface[@name='ILicensing']/method[@name='getLicense' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getLicense", "(Ljava/lang/String;)Lbrimeto/licensing/v1/LicenseInfo;", "GetGetLicense_Ljava_lang_String_Handler:Brimeto.Licensing.V1.ILicensingInvoker, Brimeto.Licensing.Android", ApiSince=1)]
		global::Brimeto.Licensing.V1.LicenseInfo? GetLicense (string? path);

	}

	/// <summary>
	/// Wraps a Java object that implements the interface but has no managed class of its own;
	/// DoNotGenerateAcw means no Java callable wrapper is produced for this type.
	/// </summary>
	[global::Android.Runtime.Register ("brimeto/licensing/v1/ILicensing", DoNotGenerateAcw=true)]
	internal class ILicensingInvoker : global::Java.Lang.Object, ILicensing {
		/// <summary>
		/// Looked up when the type is initialized and used only by Validate, as the interface class
		/// for the instance check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("brimeto/licensing/v1/ILicensing");

		/// <summary>
		/// Global reference to the wrapped object's concrete runtime class, not the interface
		/// class; every method ID below is looked up on it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The Java.Lang.Object base uses this class and the type below as the class and managed
		/// type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ILicensingInvoker); }
		}

		/// <summary>
		/// Returns a managed view of handle; transfer says whether the returned wrapper takes over
		/// the JNI reference or leaves it with the caller.
		/// </summary>
		public static ILicensing? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ILicensing>(handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor argument, so a handle of the wrong type is rejected before
		/// the wrapper takes ownership of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// For example, a handle to a java.lang.String fails here with "Unable to convert
			// instance of type 'java.lang.String' to type 'brimeto.licensing.v1.ILicensing'."
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "brimeto.licensing.v1.ILicensing"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The class reference is released before the base disposes the object handle itself.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// Zeroing the field makes a second Dispose skip DeleteGlobalRef instead of freeing the
			// same reference twice.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ILicensingInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference for the wrapper's lifetime, and the
			// local one is freed at once.
			IntPtr local_ref  = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Holds the delegate that native registration hands to Java. Keeping it in a static field
		/// means it is created once and stays reachable while native code can still call it.
		/// </summary>
		static Delegate? cb_getDefaultLicense;
#pragma warning disable 0169
		/// <summary>
		/// Reached only by name, from the connector string in the Register attribute on
		/// DefaultLicense.
		/// </summary>
		static Delegate GetGetDefaultLicenseHandler ()
		{
			if (cb_getDefaultLicense is null)
				cb_getDefaultLicense = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDefaultLicense);
			return cb_getDefaultLicense;
		}

		/// <summary>
		/// Called from Java with the receiver's handle. DoNotTransfer leaves that reference with
		/// the caller. The managed result goes back to Java as a new local reference, which the
		/// Java side then owns.
		/// </summary>
		static IntPtr n_GetDefaultLicense (IntPtr jnienv, IntPtr native__this)
		{
			ILicensing __this = global::Java.Lang.Object.GetObject<ILicensing> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.DefaultLicense);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance after the first call; zero means getDefaultLicense has not been
		/// looked up yet.
		/// </summary>
		IntPtr id_getDefaultLicense;
		public global::Brimeto.Licensing.V1.LicenseInfo? DefaultLicense {
			get {
				if (id_getDefaultLicense == IntPtr.Zero)
					id_getDefaultLicense = JNIEnv.GetMethodID (class_ref, "getDefaultLicense", "()Lbrimeto/licensing/v1/LicenseInfo;");
				// TransferLocalRef hands the returned local reference to the wrapper, so nothing
				// here deletes it; a null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Brimeto.Licensing.V1.LicenseInfo> (JNIEnv.CallObjectMethod  (Handle, id_getDefaultLicense), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getSerialNumber;
#pragma warning disable 0169
		static Delegate GetGetSerialNumberHandler ()
		{
			if (cb_getSerialNumber is null)
				cb_getSerialNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSerialNumber);
			return cb_getSerialNumber;
		}

		static IntPtr n_GetSerialNumber (IntPtr jnienv, IntPtr native__this)
		{
			ILicensing __this = global::Java.Lang.Object.GetObject<ILicensing> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SerialNumber);
		}
#pragma warning restore 0169

		IntPtr id_getSerialNumber;
		/// <summary>
		/// Uses the same cache, call and wrap steps as DefaultLicense, but calls getSerialNumber
		/// and wraps the result as SerialInfo.
		/// </summary>
		public global::Brimeto.Licensing.V1.SerialInfo? SerialNumber {
			get {
				if (id_getSerialNumber == IntPtr.Zero)
					id_getSerialNumber = JNIEnv.GetMethodID (class_ref, "getSerialNumber", "()Lbrimeto/licensing/v1/SerialInfo;");
				return global::Java.Lang.Object.GetObject<global::Brimeto.Licensing.V1.SerialInfo> (JNIEnv.CallObjectMethod  (Handle, id_getSerialNumber), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_addProductLicense_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddProductLicense_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_addProductLicense_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ is null)
				cb_addProductLicense_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_AddProductLicense_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_addProductLicense_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the four Java strings into managed strings in parameter order, leaving the Java
		/// references with the caller, then returns the implementation's result unchanged as the
		/// JNI boolean.
		/// </summary>
		static bool n_AddProductLicense_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userName, IntPtr native_password, IntPtr native_partNumber, IntPtr native_serialNumber)
		{
			ILicensing __this = global::Java.Lang.Object.GetObject<ILicensing> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? userName = JNIEnv.GetString (native_userName, JniHandleOwnership.DoNotTransfer);
			string? password = JNIEnv.GetString (native_password, JniHandleOwnership.DoNotTransfer);
			string? partNumber = JNIEnv.GetString (native_partNumber, JniHandleOwnership.DoNotTransfer);
			string? serialNumber = JNIEnv.GetString (native_serialNumber, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.AddProductLicense (userName, password, partNumber, serialNumber);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_addProductLicense_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		public unsafe bool AddProductLicense (string? userName, string? password, string? partNumber, string? serialNumber)
		{
			if (id_addProductLicense_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_addProductLicense_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addProductLicense", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z");
			// Each NewString creates a local reference to a Java copy of the argument; all four
			// must stay alive until CallBooleanMethod returns.
			IntPtr native_userName = JNIEnv.NewString (userName);
			IntPtr native_password = JNIEnv.NewString (password);
			IntPtr native_partNumber = JNIEnv.NewString (partNumber);
			IntPtr native_serialNumber = JNIEnv.NewString (serialNumber);
			// The slots must follow the Java parameter order: userName, password, partNumber,
			// serialNumber. Because all four are strings, swapping two of them would pass values
			// to the wrong parameters without any error.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_userName);
			__args [1] = new JValue (native_password);
			__args [2] = new JValue (native_partNumber);
			__args [3] = new JValue (native_serialNumber);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_addProductLicense_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
			// Frees the argument strings right after the call, so repeated calls do not fill the
			// JNI local reference table.
			JNIEnv.DeleteLocalRef (native_userName);
			JNIEnv.DeleteLocalRef (native_password);
			JNIEnv.DeleteLocalRef (native_partNumber);
			JNIEnv.DeleteLocalRef (native_serialNumber);
			return __ret;
		}

		static Delegate? cb_downloadLicense;
#pragma warning disable 0169
		static Delegate GetDownloadLicenseHandler ()
		{
			if (cb_downloadLicense is null)
				cb_downloadLicense = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_DownloadLicense);
			return cb_downloadLicense;
		}

		static bool n_DownloadLicense (IntPtr jnienv, IntPtr native__this)
		{
			ILicensing __this = global::Java.Lang.Object.GetObject<ILicensing> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the managed parameterless overload; the boolean result needs no
			// conversion.
			return __this.DownloadLicense ();
		}
#pragma warning restore 0169

		IntPtr id_downloadLicense;
		public bool DownloadLicense ()
		{
			if (id_downloadLicense == IntPtr.Zero)
				id_downloadLicense = JNIEnv.GetMethodID (class_ref, "downloadLicense", "()Z");
			// No arguments are passed, so no JValue array is built; the JNI boolean comes back as
			// a C# bool.
			return JNIEnv.CallBooleanMethod  (Handle, id_downloadLicense);
		}

		/// <summary>
		/// Both overloads share the Java name downloadLicense. Their IDs, delegates and handlers
		/// are kept apart by the signature suffix in their names and by the JNI signature passed to
		/// GetMethodID.
		/// </summary>
		static Delegate? cb_downloadLicense_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDownloadLicense_Ljava_lang_String_Handler ()
		{
			if (cb_downloadLicense_Ljava_lang_String_ is null)
				cb_downloadLicense_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_DownloadLicense_Ljava_lang_String_);
			return cb_downloadLicense_Ljava_lang_String_;
		}

		static bool n_DownloadLicense_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			ILicensing __this = global::Java.Lang.Object.GetObject<ILicensing> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The path string belongs to the Java caller, so it is copied with DoNotTransfer and
			// not deleted here.
			string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.DownloadLicense (path);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_downloadLicense_Ljava_lang_String_;
		public unsafe bool DownloadLicense (string? path)
		{
			if (id_downloadLicense_Ljava_lang_String_ == IntPtr.Zero)
				id_downloadLicense_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "downloadLicense", "(Ljava/lang/String;)Z");
			// Follows the same steps as AddProductLicense with one argument: copy the path to a
			// Java string, call, then delete the local reference.
			IntPtr native_path = JNIEnv.NewString (path);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_path);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_downloadLicense_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_path);
			return __ret;
		}

		static Delegate? cb_getLicense_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetLicense_Ljava_lang_String_Handler ()
		{
			if (cb_getLicense_Ljava_lang_String_ is null)
				cb_getLicense_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLicense_Ljava_lang_String_);
			return cb_getLicense_Ljava_lang_String_;
		}

		static IntPtr n_GetLicense_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			ILicensing __this = global::Java.Lang.Object.GetObject<ILicensing> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed LicenseInfo into a local reference owned by the
			// Java caller; a null result becomes a null handle.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetLicense (path));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getLicense_Ljava_lang_String_;
		public unsafe global::Brimeto.Licensing.V1.LicenseInfo? GetLicense (string? path)
		{
			if (id_getLicense_Ljava_lang_String_ == IntPtr.Zero)
				id_getLicense_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getLicense", "(Ljava/lang/String;)Lbrimeto/licensing/v1/LicenseInfo;");
			IntPtr native_path = JNIEnv.NewString (path);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_path);
			// The result is wrapped with TransferLocalRef before native_path is deleted; the two
			// references are independent, so this order does not affect the result.
			global::Brimeto.Licensing.V1.LicenseInfo? __ret = global::Java.Lang.Object.GetObject<global::Brimeto.Licensing.V1.LicenseInfo> (JNIEnv.CallObjectMethod (Handle, id_getLicense_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_path);
			return __ret;
		}

	}
}
