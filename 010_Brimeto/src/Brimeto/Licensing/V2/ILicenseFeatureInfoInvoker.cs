/*
 * Lets managed code read a Java object that implements the feature-info interface, and lets Java
 * call a managed implementation of it. Managed members look up a JNI method ID on the wrapped
 * object's own class on first use, call it through JNIEnv, and turn the returned Java string or
 * list into a managed value. The static n_ methods run the other way: they resolve the managed
 * object behind a Java handle, call the matching member and return a new Java reference. The
 * Get...Handler methods build and cache the delegates for those n_ methods.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Brimeto.Licensing.V2 {

	// Metadata.xml XPath interface reference: path="/api/package[@name='brimeto.licensing.v2']/interface[@name='ILicenseFeatureInfo']"
	[global::Android.Runtime.Register ("brimeto/licensing/v2/ILicenseFeatureInfo", DoNotGenerateAcw=true)]
	internal class ILicenseFeatureInfoInvoker : global::Java.Lang.Object, global::Brimeto.Licensing.V2.ILicenseFeatureInfo {
		/// <summary>
		/// Looked up once for the type and used only by Validate to test each incoming handle
		/// against the interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("brimeto/licensing/v2/ILicenseFeatureInfo");

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, set in the constructor and
		/// released in Dispose; every method ID lookup depends on it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ILicenseFeatureInfoInvoker); }
		}

		public static new ILicenseFeatureInfo? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ILicenseFeatureInfo> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle whose object does not
		/// implement the interface throws InvalidCastException, naming its actual Java class,
		/// before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "brimeto.licensing.v2.ILicenseFeatureInfo"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global reference only when one is held and then zeroes it, so a second
			// Dispose does not delete it twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ILicenseFeatureInfoInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is promoted to a global one so it
			// outlives the current JNI frame and is then dropped.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

#pragma warning disable 169
		static Delegate cb_getData;
		/// <summary>
		/// Per-instance cache for the getData method ID; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_getData;
#pragma warning restore 169

		/// <summary>
		/// Builds the delegate for n_GetData once and keeps it in the static field for later
		/// requests.
		/// </summary>
		static Delegate GetGetDataHandler ()
		{
			if (cb_getData is null)
				cb_getData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetData);
			return cb_getData;
		}

		static IntPtr n_GetData (IntPtr jnienv, IntPtr native__this)
		{
			global::Brimeto.Licensing.V2.ILicenseFeatureInfo __this = global::Java.Lang.Object.GetObject<global::Brimeto.Licensing.V2.ILicenseFeatureInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Data);
		}

		public string Data {
			get {
				if (id_getData == IntPtr.Zero)
					id_getData = JNIEnv.GetMethodID (class_ref, "getData", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString release the local reference from the call after
				// copying the text; the null-forgiving operator only silences the nullable warning
				// and does not guard against a null Java result.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getData), JniHandleOwnership.TransferLocalRef)!;
			}
		}

#pragma warning disable 169
		static Delegate cb_getDataItems;
		IntPtr id_getDataItems;
#pragma warning restore 169

		static Delegate GetGetDataItemsHandler ()
		{
			if (cb_getDataItems is null)
				cb_getDataItems = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataItems);
			return cb_getDataItems;
		}

		static IntPtr n_GetDataItems (IntPtr jnienv, IntPtr native__this)
		{
			global::Brimeto.Licensing.V2.ILicenseFeatureInfo __this = global::Java.Lang.Object.GetObject<global::Brimeto.Licensing.V2.ILicenseFeatureInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the managed list of dictionaries into a Java list and returns it as a local
			// reference for the Java caller.
			return JavaList<System.Collections.Generic.IDictionary<string, string>>.ToLocalJniHandle (__this.DataItems);
		}

		public System.Collections.Generic.IList<System.Collections.Generic.IDictionary<string, string>> DataItems {
			get {
				if (id_getDataItems == IntPtr.Zero)
					id_getDataItems = JNIEnv.GetMethodID (class_ref, "getDataItems", "()Ljava/util/List;");
				return JavaList<System.Collections.Generic.IDictionary<string, string>>.FromJniHandle (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getDataItems), JniHandleOwnership.TransferLocalRef)!;
			}
		}

#pragma warning disable 169
		static Delegate cb_getName;
		IntPtr id_getName;
#pragma warning restore 169

		static Delegate GetGetNameHandler ()
		{
			if (cb_getName is null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Brimeto.Licensing.V2.ILicenseFeatureInfo __this = global::Java.Lang.Object.GetObject<global::Brimeto.Licensing.V2.ILicenseFeatureInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Name);
		}

		public string Name {
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getName), JniHandleOwnership.TransferLocalRef)!;
			}
		}

#pragma warning disable 169
		static Delegate cb_getDataField_Ljava_lang_String_;
		IntPtr id_getDataField_Ljava_lang_String_;
#pragma warning restore 169

		static Delegate GetGetDataField_Ljava_lang_String_Handler ()
		{
			if (cb_getDataField_Ljava_lang_String_ is null)
				cb_getDataField_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDataField_Ljava_lang_String_);
			return cb_getDataField_Ljava_lang_String_;
		}

		static IntPtr n_GetDataField_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName)
		{
			global::Brimeto.Licensing.V2.ILicenseFeatureInfo __this = global::Java.Lang.Object.GetObject<global::Brimeto.Licensing.V2.ILicenseFeatureInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetDataField (fieldName));
			return __ret;
		}

		public unsafe string GetDataField (string fieldName)
		{
			if (id_getDataField_Ljava_lang_String_ == IntPtr.Zero)
				id_getDataField_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getDataField", "(Ljava/lang/String;)Ljava/lang/String;");
			// The name becomes a new Java string passed as the single JValue argument; its local
			// reference is deleted only after the result has been converted.
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_fieldName);
			var __rm = JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getDataField_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_fieldName);
			return __rm!;
		}

	}
}
