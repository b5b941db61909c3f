/*
 * Exposes a Java Android result class to managed code as a peer that implements IParcelable,
 * holding an integer error code and a message so a result can be written to and read from a
 * Parcel. Every field access and method call goes through JNI by way of the one shared static
 * _members table, keyed by "name.signature" strings. Managed calls reach the Java methods through
 * InvokeVirtual calls. Calls from Java into these methods enter through the static n_ callbacks,
 * whose delegates are built once and cached by the Get…Handler methods named in each Register
 * attribute.
 */
using System;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Com.Brimeto.Empower.Internal {

	/// <summary>
	/// DoNotGenerateAcw = true binds an existing Java class instead of producing a new Java wrapper
	/// type for this one.
	/// </summary>
	[Register ("com/brimeto/empower/internal/RemoteCallResult", DoNotGenerateAcw = true)]
	public class RemoteCallResult : Java.Lang.Object, IParcelable {

		// Error Code
		[Register ("ERR_NONE")]
		public const int ErrNone = 0;

		/// <summary>
		/// ErrNone is zero, and each failure code shown is a distinct negative value, from -1 to
		/// -9.
		/// </summary>
		[Register ("ERR_GENERIC_FAILURE")]
		public const int ErrGenericFailure = -1;

		[Register ("ERR_PORT_NDX_INVALID")]
		public const int ErrPortNdxInvalid = -2;

		[Register ("ERR_ADAPTER_RELEASED")]
		public const int ErrAdapterReleased = -3;

		[Register ("ERR_XML_PARSE_ERROR")]
		public const int ErrXmlParseError = -4;

		[Register ("ERR_XML_AUTHENTICATION")]
		public const int ErrXmlAuthentication = -5;

		[Register ("ERR_XML_AUTHORIZATION")]
		public const int ErrXmlAuthorization = -6;

		[Register ("ERR_INVALID_PARAMETER")]
		public const int ErrInvalidParameter = -7;

		[Register ("ERR_MANIFEST_META_MISSING")]
		public const int ErrManifestMetaMissing = -8;

		[Register ("ERR_SCIO_HOST_PIN_SETMODE_FAIL")]
		public const int ErrScioHostPinSetmodeFail = -9;

		/// <summary>
		/// A single per-class table shared by all instances; it resolves and caches the JNI IDs for
		/// the field and method strings used below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brimeto/empower/internal/RemoteCallResult", typeof (RemoteCallResult));

		/// <summary>
		/// Each of these starts null and is filled the first time its handler method is asked for,
		/// then reused.
		/// </summary>
		static Delegate cb_describeContents;
		static Delegate cb_readFromParcel_Landroid_os_Parcel_;
		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;

		[Register ("CREATOR")]
		public static IParcelableCreator Creator {
			get {
				// The static field read returns a local reference, and TransferLocalRef hands it
				// to the returned wrapper, which then owns it.
				var value = _members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;");
				return Java.Lang.Object.GetObject<IParcelableCreator> (value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("errorCode")]
		public int ErrorCode {
			get {
				// Reads the Java field on every access and keeps no managed copy, so values set on
				// the Java side are seen at once.
				return _members.InstanceFields.GetInt32Value ("errorCode.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("errorCode.I", this, value);
			}
		}

		[Register ("errorMsg")]
		public string ErrorMsg {
			get {
				var value = _members.InstanceFields.GetObjectValue ("errorMsg.Ljava/lang/String;", this);
				return JNIEnv.GetString (value.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// NewString creates a local reference that the finally block deletes once the
				// field holds its own reference, so none is left behind even if SetValue throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("errorMsg.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists, adopting its reference as
		/// transfer directs.
		/// </summary>
		protected RemoteCallResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe RemoteCallResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, a Java object exists for this peer and creating a second
			// one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The Java object is created in two steps, with SetHandle in between, so this peer is
			// bound to its handle before FinishCreateInstance runs the Java constructor.
			var reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_I (n_DescribeContents));
			return cb_describeContents;
		}

		/// <summary>
		/// Reached from Java; the this-reference is borrowed from the JNI call, hence
		/// DoNotTransfer.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<RemoteCallResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DescribeContents ();
		}

		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			return _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);
		}

		static Delegate GetReadFromParcel_Landroid_os_Parcel_Handler ()
		{
			if (cb_readFromParcel_Landroid_os_Parcel_ == null)
				cb_readFromParcel_Landroid_os_Parcel_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_V (n_ReadFromParcel_Landroid_os_Parcel_));
			return cb_readFromParcel_Landroid_os_Parcel_;
		}

		static void n_ReadFromParcel_Landroid_os_Parcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<RemoteCallResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Parcel reference is also borrowed, so the wrapper does not take ownership of it.
			var parcel = Java.Lang.Object.GetObject<Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReadFromParcel (parcel);
		}

		[Register ("readFromParcel", "(Landroid/os/Parcel;)V", "GetReadFromParcel_Landroid_os_Parcel_Handler")]
		public virtual unsafe void ReadFromParcel (Parcel p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Parcel is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("readFromParcel.(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps p0 reachable until the Java call has returned, so its handle stays valid
				// during the call.
				GC.KeepAlive (p0);
			}
		}

		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPLI_V (n_WriteToParcel_Landroid_os_Parcel_I));
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			var __this = Java.Lang.Object.GetObject<RemoteCallResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var parcel = Java.Lang.Object.GetObject<Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The raw int from Java is cast to the enum without any check of its value.
			var flags = (ParcelableWriteFlags) native_p1;
			__this.WriteToParcel (parcel, flags);
		}

		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (Parcel p0, [GeneratedEnum] ParcelableWriteFlags p1)
		{
			try {
				// Two slots: the Parcel handle first, then the flags as a plain int, matching the
				// (Landroid/os/Parcel;I)V signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue ((int) p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			} finally {
				// Same reason as in ReadFromParcel: the Parcel must stay alive until the Java call
				// finishes.
				GC.KeepAlive (p0);
			}
		}
	}
}
