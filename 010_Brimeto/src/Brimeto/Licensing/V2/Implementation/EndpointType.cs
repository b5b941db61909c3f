/*
 * Exposes a Java enum to C#, with static properties for its Preproduction, Production and Staging
 * constants. Each property caches only its field ID and reads the static field again on every
 * access, wrapping the returned object. ValueOf and Values call the enum's static methods, to look
 * up a constant by name or to list all constants. All members reach the Java class through
 * class_ref, which finds the class on first use and reuses the stored handle afterwards.
 */
using System;
using Android.Runtime;

namespace Brimeto.Licensing.V2.Implementation {

	// Metadata.xml XPath class reference: path="/api/package[@name='brimeto.licensing.v2.implementation']/class[@name='EndpointType']"
	[Register ("brimeto/licensing/v2/implementation/EndpointType", DoNotGenerateAcw=true)]
	public sealed class EndpointType : global::Java.Lang.Enum {

		/// <summary>
		/// Zero until Preproduction is first read; each constant property caches its own field ID.
		/// </summary>
		static IntPtr Preproduction_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='brimeto.licensing.v2.implementation']/class[@name='EndpointType']/field[@name='Preproduction']"
		[Register ("Preproduction")]
		public static global::Brimeto.Licensing.V2.Implementation.EndpointType? Preproduction {
			get {
				if (Preproduction_jfieldId == IntPtr.Zero)
					Preproduction_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Preproduction", "Lbrimeto/licensing/v2/implementation/EndpointType;");
				// GetStaticObjectField returns a local reference, which TransferLocalRef hands to
				// the wrapper so that nothing here deletes it.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Preproduction_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Brimeto.Licensing.V2.Implementation.EndpointType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Production_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='brimeto.licensing.v2.implementation']/class[@name='EndpointType']/field[@name='Production']"
		[Register ("Production")]
		public static global::Brimeto.Licensing.V2.Implementation.EndpointType? Production {
			get {
				if (Production_jfieldId == IntPtr.Zero)
					Production_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Production", "Lbrimeto/licensing/v2/implementation/EndpointType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Production_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Brimeto.Licensing.V2.Implementation.EndpointType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Staging_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='brimeto.licensing.v2.implementation']/class[@name='EndpointType']/field[@name='Staging']"
		[Register ("Staging")]
		public static global::Brimeto.Licensing.V2.Implementation.EndpointType? Staging {
			get {
				if (Staging_jfieldId == IntPtr.Zero)
					Staging_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Staging", "Lbrimeto/licensing/v2/implementation/EndpointType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Staging_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Brimeto.Licensing.V2.Implementation.EndpointType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass with ref java_class_handle looks up the class on the first read, stores the
		/// handle and returns the stored one on later reads.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("brimeto/licensing/v2/implementation/EndpointType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (EndpointType); }
		}

		/// <summary>
		/// Internal, so instances come only from wrapping existing Java references such as the
		/// static fields above.
		/// </summary>
		internal EndpointType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_valueOf_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='brimeto.licensing.v2.implementation']/class[@name='EndpointType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lbrimeto/licensing/v2/implementation/EndpointType;", "")]
		public static unsafe global::Brimeto.Licensing.V2.Implementation.EndpointType? ValueOf (string? p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lbrimeto/licensing/v2/implementation/EndpointType;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The finally block releases the name string even when the Java call throws.
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				var __rm = global::Java.Lang.Object.GetObject<global::Brimeto.Licensing.V2.Implementation.EndpointType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;

		// Metadata.xml XPath method reference: path="/api/package[@name='brimeto.licensing.v2.implementation']/class[@name='EndpointType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lbrimeto/licensing/v2/implementation/EndpointType;", "")]
		public static unsafe global::Brimeto.Licensing.V2.Implementation.EndpointType?[]? Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lbrimeto/licensing/v2/implementation/EndpointType;");
			try {
				// GetArray turns the returned Java array into a managed array of EndpointType
				// wrappers and takes ownership of the array's local reference.
				return (global::Brimeto.Licensing.V2.Implementation.EndpointType?[]?) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Brimeto.Licensing.V2.Implementation.EndpointType));
			} finally {
			}
		}

	}
}
