/*
 * Exposes the Java types of the remoteapi package to managed code over JNI: a parcelable class
 * with a package name and a process id, a callback interface and a service interface, and a
 * Binder-based abstract stub for each interface. Managed calls on a wrapper look up a JNI field or
 * method and invoke the Java side. Java calls into managed overrides arrive through static n_
 * methods, whose delegates are created lazily by the handler methods that each Register attribute
 * names. Invoker classes wrap Java objects that have no managed peer, after checking their type.
 * Byte arrays are copied into a new Java array before a call and copied back after it, so changes
 * made on either side reach the caller's array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brimeto.Bluebottle.Remoteapi {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brimeto.bluebottle.remoteapi']/class[@name='ApplicationId']"
	[Register ("com/brimeto/bluebottle/remoteapi/ApplicationId", DoNotGenerateAcw=true)]
	public class ApplicationId : global::Java.Lang.Object, global::Android.OS.IParcelable {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brimeto.bluebottle.remoteapi']/class[@name='ApplicationId']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			// The static field is read again on every access rather than cached. GetObjectValue
			// returns a JNI local reference, and TransferLocalRef hands it to GetObject, which
			// takes ownership of it, so no DeleteLocalRef follows here.
			get { return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brimeto.bluebottle.remoteapi']/class[@name='ApplicationId']/field[@name='packageName']"
		[Register ("packageName")]
		public string PackageName {
			get {
				// The id pairs the Java field name with its JNI type signature; the same string
				// must be used by the getter and the setter so both reach the same Java field.
				const string __id = "packageName.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetString with TransferLocalRef consumes the local reference returned by
				// GetObjectValue while copying the Java string into a managed one, so the
				// reference is not freed separately.
				return Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "packageName.Ljava/lang/String;";

				// NewString creates a Java string local reference. Once SetValue stores it, the
				// Java field holds its own reference, so the local one is deleted in finally, also
				// when SetValue throws.
				IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
				try {
					JniObjectReference __w = new JniObjectReference (native_value);
					_members.InstanceFields.SetValue (__id, this, __w);
				} finally {
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brimeto.bluebottle.remoteapi']/class[@name='ApplicationId']/field[@name='processId']"
		[Register ("processId")]
		public int ProcessId {
			get {
				// 'I' is the JNI signature for a Java int, so the value passes straight through
				// with no conversion and no range check in either direction.
				const string __id = "processId.I";
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "processId.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handle of the Java class that _members resolved for this type, exposed to code in the
		/// same assembly; it needs no instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// JniPeerMembers, ThresholdClass and ThresholdType all come from the one static _members,
		/// so field and method lookups and the runtime's check of whether an instance is exactly
		/// this type or a managed subclass refer to the same Java class.
		/// </summary>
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
		/// Wraps a Java object that already exists; transfer tells the base whether the wrapper
		/// takes over the given reference or must make its own.
		/// </summary>
		protected ApplicationId (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds the Java class name to this managed type. Every __id string below is resolved
		/// against that class, so a renamed Java member breaks the lookup at the first call, not at
		/// load.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brimeto/bluebottle/remoteapi/ApplicationId", typeof (ApplicationId));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brimeto.bluebottle.remoteapi']/class[@name='ApplicationId']/constructor[@name='ApplicationId' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;I)V", "")]
		public unsafe ApplicationId (string? stPackageName, int iProcessId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means a Java object is already bound to this wrapper, as when
			// the runtime activates a peer for an instance Java created; creating another would
			// leave a second Java object behind.
			if (Handle != IntPtr.Zero)
				return;

			// The package name becomes a Java string local reference before construction and is
			// freed in finally, whatever the outcome of the constructor call.
			IntPtr native_stPackageName = Android.Runtime.JNIEnv.NewString (stPackageName);
			try {
				// Arguments sit in a stack buffer in the order of the signature
				// '(Ljava/lang/String;I)V': the string reference first, then the int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_stPackageName);
				__args [1] = new JniArgumentValue (iProcessId);
				// StartCreateInstance creates the Java object for the runtime type from GetType(),
				// SetHandle binds it to this wrapper and takes over the local reference, and
				// FinishCreateInstance completes construction; both calls must receive the same
				// signature and arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;I)V", this, __args);
			} finally {
				// The string's local reference is released here because the Java constructor has
				// already had its chance to keep its own reference.
				Android.Runtime.JNIEnv.DeleteLocalRef (native_stPackageName);
			}
		}

		/// <summary>
		/// Holds the delegate for describeContents once built, so every later request for the
		/// handler reuses the same instance.
		/// </summary>
		static Delegate? cb_describeContents;
#pragma warning disable 0169
		/// <summary>
		/// This is the connector named in the Register attribute on DescribeContents; the runtime
		/// calls it when binding the Java method to managed code, and CreateDelegate wraps
		/// n_DescribeContents so a managed exception is marshalled instead of crossing the native
		/// boundary unhandled.
		/// </summary>
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Java enters here when it calls describeContents on an object backed by a managed
		/// subclass. The peer is found without taking ownership of native__this, then the call goes
		/// to the possibly overridden DescribeContents.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brimeto.Bluebottle.Remoteapi.ApplicationId? __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Bluebottle.Remoteapi.ApplicationId> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.bluebottle.remoteapi']/class[@name='ApplicationId']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			// Invoked as a virtual Java method. For an instance of a managed subclass the runtime
			// calls the Java implementation of this class directly, which keeps an override that
			// calls base from looping back into itself.
			const string __id = "describeContents.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Same lazy caching as cb_describeContents, here for readFromParcel.
		/// </summary>
		static Delegate? cb_readFromParcel_Landroid_os_Parcel_;
#pragma warning disable 0169
		static Delegate GetReadFromParcel_Landroid_os_Parcel_Handler ()
		{
			if (cb_readFromParcel_Landroid_os_Parcel_ == null)
				cb_readFromParcel_Landroid_os_Parcel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReadFromParcel_Landroid_os_Parcel_);
			return cb_readFromParcel_Landroid_os_Parcel_;
		}

		/// <summary>
		/// Both the peer and the Parcel are looked up with DoNotTransfer because these references
		/// belong to the JNI frame of the call and are released by Java when it returns.
		/// </summary>
		static void n_ReadFromParcel_Landroid_os_Parcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native__in)
		{
			global::Com.Brimeto.Bluebottle.Remoteapi.ApplicationId? __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Bluebottle.Remoteapi.ApplicationId> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel? p__in = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native__in, JniHandleOwnership.DoNotTransfer);
			__this.ReadFromParcel (p__in);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.bluebottle.remoteapi']/class[@name='ApplicationId']/method[@name='readFromParcel' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register ("readFromParcel", "(Landroid/os/Parcel;)V", "GetReadFromParcel_Landroid_os_Parcel_Handler")]
		public virtual unsafe void ReadFromParcel (global::Android.OS.Parcel? @in)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null parcel is passed to Java as a zero handle; any other parcel passes its
				// existing handle, so no new reference is made or freed here.
				__args [0] = new JniArgumentValue (@in == null ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("readFromParcel.(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// KeepAlive keeps the parcel wrapper reachable until the Java call has returned,
				// so its handle cannot be released by collection while Java still reads from it.
				GC.KeepAlive (@in);
			}
		}

		static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// The int flags are cast straight to ParcelableWriteFlags; a value with no named member
		/// passes through unchanged, so overrides see whatever bits Java sent.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			global::Com.Brimeto.Bluebottle.Remoteapi.ApplicationId? __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Bluebottle.Remoteapi.ApplicationId> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel? p_dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.ParcelableWriteFlags p_flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (p_dest, p_flags);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.bluebottle.remoteapi']/class[@name='ApplicationId']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel? dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (dest == null ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
				// Flags go back to Java as a plain int, the reverse of the cast in
				// n_WriteToParcel; the dest handle is chosen the same way as the parcel in
				// ReadFromParcel.
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			} finally {
				GC.KeepAlive (dest);
			}
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.brimeto.bluebottle.remoteapi']/interface[@name='IBlueBottleCallback']"
	[Register ("com/brimeto/bluebottle/remoteapi/IBlueBottleCallback", "", "Com.Brimeto.Bluebottle.Remoteapi.IBlueBottleCallbackInvoker")]
	public partial interface IBlueBottleCallback : global::Android.OS.IInterface, IJavaObject, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.bluebottle.remoteapi']/interface[@name='IBlueBottleCallback']/method[@name='onBlueBottleCallBackReceived' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("onBlueBottleCallBackReceived", "([B)[B", "GetOnBlueBottleCallBackReceived_arrayBHandler:Com.Brimeto.Bluebottle.Remoteapi.IBlueBottleCallbackInvoker, Brimeto.Brasatec.Driver.AndroidService.Driver.Catalyst.JavaBindings")]
		byte[] OnBlueBottleCallBackReceived (byte[]? p0);

	}

	/// <summary>
	/// Managed view of a Java object that implements the callback interface but has no managed
	/// peer; the interface's Register attribute names this class, so the runtime builds it when
	/// such an object reaches managed code. Its calls use raw JNI method IDs looked up on the
	/// object's own class.
	/// </summary>
	[global::Android.Runtime.Register ("com/brimeto/bluebottle/remoteapi/IBlueBottleCallback", DoNotGenerateAcw=true)]
	internal class IBlueBottleCallbackInvoker : global::Java.Lang.Object, IBlueBottleCallback {

		/// <summary>
		/// Bound to the interface's Java type; java_class_ref from it is what Validate tests
		/// against, while class_ref further down holds the concrete class of the wrapped object.
		/// </summary>
		static readonly    JniPeerMembers      _members = new XAPeerMembers ("com/brimeto/bluebottle/remoteapi/IBlueBottleCallback", typeof (IBlueBottleCallbackInvoker));
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Unlike the stub classes, this answers with the wrapped object's own class from
		/// class_ref, which becomes zero after Dispose.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, created in the constructor
		/// and deleted in Dispose; every method ID in this class is looked up on it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer already registered for the handle if there is one; otherwise
		/// the runtime builds a wrapper, which for this interface type is this invoker. transfer
		/// tells it who owns the handle.
		/// </summary>
		public static IBlueBottleCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBlueBottleCallback> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor call, before the handle is stored, so an object of the
		/// wrong Java type is rejected with an InvalidCastException naming its actual class and is
		/// never wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.brimeto.bluebottle.remoteapi.IBlueBottleCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global class reference is deleted at most once: it is zeroed afterwards, so a
			// second Dispose skips the delete. The base then releases the object handle itself.
			if (this.class_ref != IntPtr.Zero)
				Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBlueBottleCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only during this call, so it
			// is promoted to a global reference that lives as long as the wrapper, and the local
			// one is freed at once.
			IntPtr local_ref = Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for Java calling the callback method on a managed implementation; built
		/// on first request by the handler below.
		/// </summary>
		static Delegate? cb_onBlueBottleCallBackReceived_arrayB;
#pragma warning disable 0169
		static Delegate GetOnBlueBottleCallBackReceived_arrayBHandler ()
		{
			if (cb_onBlueBottleCallBackReceived_arrayB == null)
				cb_onBlueBottleCallBackReceived_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_OnBlueBottleCallBackReceived_arrayB);
			return cb_onBlueBottleCallBackReceived_arrayB;
		}

		/// <summary>
		/// Java enters here when it invokes the callback method on a managed implementation. The
		/// Java byte array is copied into a new managed array without taking its reference, and the
		/// implementation's result becomes a new Java array returned to Java as a local reference.
		/// </summary>
		static IntPtr n_OnBlueBottleCallBackReceived_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brimeto.Bluebottle.Remoteapi.IBlueBottleCallback __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Bluebottle.Remoteapi.IBlueBottleCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p0 = (byte[]?) Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = Android.Runtime.JNIEnv.NewArray (__this.OnBlueBottleCallBackReceived (p0));
			// Copying the managed argument back into the Java array makes edits done by the
			// managed implementation visible to the Java caller. A null Java array gives a null
			// managed array and skips the copy.
			if (p0 != null)
				Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per wrapper on the first call; it is looked up on class_ref, so it
		/// always belongs to the wrapped object's own class.
		/// </summary>
		IntPtr id_onBlueBottleCallBackReceived_arrayB;
		public unsafe byte[] OnBlueBottleCallBackReceived (byte[]? p0)
		{
			if (id_onBlueBottleCallBackReceived_arrayB == IntPtr.Zero)
				id_onBlueBottleCallBackReceived_arrayB = JNIEnv.GetMethodID (class_ref, "onBlueBottleCallBackReceived", "([B)[B");
			// The argument travels as a fresh Java array made from p0, so Java never sees the
			// managed array itself.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The Java result array is copied into a new managed array, and TransferLocalRef lets
			// GetArray consume the returned local reference.
			byte[] __ret = (byte[]?) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_onBlueBottleCallBackReceived_arrayB, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			// Copying back lets changes Java made to its array reach the caller's p0; only then is
			// the argument's local reference deleted. A null p0 skips both steps.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

		static Delegate? cb_asBinder;
#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for asBinder, built on first request like the other handlers.
		/// </summary>
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
			return cb_asBinder;
		}

		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brimeto.Bluebottle.Remoteapi.IBlueBottleCallback __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Bluebottle.Remoteapi.IBlueBottleCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference to the binder that the managed
			// implementation returned, for Java to own.
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}
#pragma warning restore 0169

		IntPtr id_asBinder;
		/// <summary>
		/// Looks up asBinder on the wrapped object's class once and caches the ID; the returned
		/// binder's local reference is handed to GetObject with TransferLocalRef.
		/// </summary>
		public global::Android.OS.IBinder? AsBinder ()
		{
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");

			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.brimeto.bluebottle.remoteapi']/class[@name='IBlueBottleCallback.Stub']"
	[global::Android.Runtime.Register ("com/brimeto/bluebottle/remoteapi/IBlueBottleCallback$Stub", DoNotGenerateAcw=true)]
	public abstract class BlueBottleCallbackStub : global::Android.OS.Binder, global::Com.Brimeto.Bluebottle.Remoteapi.IBlueBottleCallback {

		/// <summary>
		/// Handle of the Java stub class. The stub is an abstract Binder that also implements the
		/// callback interface, so a managed subclass that overrides OnBlueBottleCallBackReceived is
		/// itself a Java callback object.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// As in ApplicationId, the peer members and both threshold values come from the single
		/// static _members of this class.
		/// </summary>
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
		/// Wraps a Java stub that already exists; used when the runtime surfaces such an object to
		/// managed code.
		/// </summary>
		protected BlueBottleCallbackStub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds the Java stub class to this abstract managed type; all __id strings of the stub
		/// are resolved against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brimeto/bluebottle/remoteapi/IBlueBottleCallback$Stub", typeof (BlueBottleCallbackStub));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brimeto.bluebottle.remoteapi']/class[@name='IBlueBottleCallback.Stub']/constructor[@name='IBlueBottleCallback.Stub' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BlueBottleCallbackStub () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound. The Java constructor takes no
			// arguments, so both creation calls pass null for the argument buffer.
			if (Handle != IntPtr.Zero)
				return;

			// Same three-step creation as ApplicationId: the Java object is created for GetType(),
			// bound to this wrapper, then construction is completed with the same '()V' signature.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate? cb_asBinder;
#pragma warning disable 0169
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
			return cb_asBinder;
		}

		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			// Java enters here when a managed subclass of the stub is asked for its binder; the
			// result goes back as a new local reference.
			global::Com.Brimeto.Bluebottle.Remoteapi.BlueBottleCallbackStub? __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Bluebottle.Remoteapi.BlueBottleCallbackStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.bluebottle.remoteapi']/class[@name='IBlueBottleCallback.Stub']/method[@name='asBinder' and count(parameter)=0]"
		[Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
		public virtual unsafe global::Android.OS.IBinder? AsBinder ()
		{
			// Calls the Java asBinder on this object virtually and wraps the returned binder,
			// taking over its local reference.
			const string __id = "asBinder.()Landroid/os/IBinder;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.bluebottle.remoteapi']/class[@name='IBlueBottleCallback.Stub']/method[@name='asInterface' and count(parameter)=1 and parameter[1][@type='android.os.IBinder']]"
		[Register ("asInterface", "(Landroid/os/IBinder;)Lcom/brimeto/bluebottle/remoteapi/IBlueBottleCallback;", "")]
		public static unsafe global::Com.Brimeto.Bluebottle.Remoteapi.IBlueBottleCallback? AsInterface (global::Android.OS.IBinder? obj)
		{
			// A static Java method, so it goes through StaticMethods with no instance. A null
			// binder is sent as a zero handle, and a null Java result gives null.
			const string __id = "asInterface.(Landroid/os/IBinder;)Lcom/brimeto/bluebottle/remoteapi/IBlueBottleCallback;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) obj)?.Handle ?? IntPtr.Zero);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The Java result is wrapped as the callback interface: its existing managed peer
				// if it has one, else an invoker that forwards calls to Java.
				return global::Java.Lang.Object.GetObject<global::Com.Brimeto.Bluebottle.Remoteapi.IBlueBottleCallback> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the binder wrapper reachable until the static call has used its handle.
				GC.KeepAlive (obj);
			}
		}

		static Delegate? cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == null)
				cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILLI_Z) n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I);
			return cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Lets Java's Binder dispatch reach a managed override of OnTransact. code and flags pass
		/// through as ints, and the two parcels are wrapped without taking over their references.
		/// </summary>
		static bool n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, int code, IntPtr native_data, IntPtr native_reply, int flags)
		{
			global::Com.Brimeto.Bluebottle.Remoteapi.BlueBottleCallbackStub? __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Bluebottle.Remoteapi.BlueBottleCallbackStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Parcel? p_data = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_data, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel? p_reply = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_reply, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnTransact (code, p_data, p_reply, flags);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.bluebottle.remoteapi']/class[@name='IBlueBottleCallback.Stub']/method[@name='onTransact' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='android.os.Parcel'] and parameter[3][@type='android.os.Parcel'] and parameter[4][@type='int']]"
		[Register ("onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", "GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe bool OnTransact (int code, global::Android.OS.Parcel? data, global::Android.OS.Parcel? reply, int flags)
		{
			// Arguments follow the signature order: code, data parcel, reply parcel, flags. A null
			// parcel goes to Java as a zero handle; the boolean Java returns is passed through
			// unchanged.
			const string __id = "onTransact.(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (code);
				__args [1] = new JniArgumentValue (data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				__args [2] = new JniArgumentValue (reply == null ? IntPtr.Zero : ((global::Java.Lang.Object) reply).Handle);
				__args [3] = new JniArgumentValue (flags);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// Both parcel wrappers are kept alive through the Java call, including when it
				// throws.
				GC.KeepAlive (data);
				GC.KeepAlive (reply);
			}
		}

		static Delegate? cb_onBlueBottleCallBackReceived_arrayB;
#pragma warning disable 0169
		static Delegate GetOnBlueBottleCallBackReceived_arrayBHandler ()
		{
			if (cb_onBlueBottleCallBackReceived_arrayB == null)
				cb_onBlueBottleCallBackReceived_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_OnBlueBottleCallBackReceived_arrayB);
			return cb_onBlueBottleCallBackReceived_arrayB;
		}

		/// <summary>
		/// Java calls the callback method here on a stub subclass written in managed code. The
		/// array handling matches the invoker's: the argument is copied in, the result becomes a
		/// new Java array, and the managed argument is copied back into the Java array unless it is
		/// null.
		/// </summary>
		static IntPtr n_OnBlueBottleCallBackReceived_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brimeto.Bluebottle.Remoteapi.BlueBottleCallbackStub? __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Bluebottle.Remoteapi.BlueBottleCallbackStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p0 = (byte[]?) Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.NewArray (__this.OnBlueBottleCallBackReceived (p0));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Left abstract: a managed subclass returns the reply bytes, and Java reaches that
		/// override through the handler named in this attribute.
		/// </summary>
		[Register ("onBlueBottleCallBackReceived", "([B)[B", "GetOnBlueBottleCallBackReceived_arrayBHandler")]
		public abstract byte[] OnBlueBottleCallBackReceived (byte[]? p0);
	}

	/// <summary>
	/// Concrete subclass the runtime can instantiate when a Java object of the abstract stub class
	/// reaches managed code without a managed peer. It supplies only the abstract callback method
	/// and forwards that call to Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/brimeto/bluebottle/remoteapi/IBlueBottleCallback$Stub", DoNotGenerateAcw=true)]
	internal class BlueBottleCallbackStubInvoker : BlueBottleCallbackStub {

		public BlueBottleCallbackStubInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.bluebottle.remoteapi']/class[@name='IBlueBottleCallback.Stub']/method[@name='onBlueBottleCallBackReceived' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("onBlueBottleCallBackReceived", "([B)[B", "GetOnBlueBottleCallBackReceived_arrayBHandler")]
		public override unsafe byte[] OnBlueBottleCallBackReceived (byte[]? p0)
		{
			const string __id = "onBlueBottleCallBackReceived.([B)[B";
			// The argument becomes a new Java array before the call; InvokeAbstractObjectMethod
			// then calls the Java method virtually on the wrapped object.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The returned Java array is copied into a new managed array; TransferLocalRef
				// lets GetArray consume its local reference.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Runs even if the call throws: the Java array's contents are copied back into p0
				// so Java-side edits reach the caller, then its local reference is deleted. A null
				// p0 skips both.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// A separate members instance bound to the same Java class but to this managed type, so
		/// ThresholdType reports this invoker rather than the abstract stub.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brimeto/bluebottle/remoteapi/IBlueBottleCallback$Stub", typeof (BlueBottleCallbackStubInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.brimeto.bluebottle.remoteapi']/interface[@name='IBlueBottleService']"
	[Register ("com/brimeto/bluebottle/remoteapi/IBlueBottleService", "", "Com.Brimeto.Bluebottle.Remoteapi.IBlueBottleServiceInvoker")]
	public partial interface IBlueBottleService : global::Android.OS.IInterface, IJavaObject, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.bluebottle.remoteapi']/interface[@name='IBlueBottleService']/method[@name='registerBB' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.brimeto.bluebottle.remoteapi.IBlueBottleCallback'] and parameter[3][@type='java.lang.String']]"
		[Register ("registerBB", "(Landroid/content/Context;Lcom/brimeto/bluebottle/remoteapi/IBlueBottleCallback;Ljava/lang/String;)V", "GetRegisterBB_Landroid_content_Context_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_Ljava_lang_String_Handler:Com.Brimeto.Bluebottle.Remoteapi.IBlueBottleServiceInvoker, Brimeto.Brasatec.Driver.AndroidService.Driver.Catalyst.JavaBindings")]
		void RegisterBB (global::Android.Content.Context? context, global::Com.Brimeto.Bluebottle.Remoteapi.IBlueBottleCallback? callback, string? str);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.bluebottle.remoteapi']/interface[@name='IBlueBottleService']/method[@name='sendBlueBottle' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("sendBlueBottle", "([B)V", "GetSendBlueBottle_arrayBHandler:Com.Brimeto.Bluebottle.Remoteapi.IBlueBottleServiceInvoker, Brimeto.Brasatec.Driver.AndroidService.Driver.Catalyst.JavaBindings")]
		void SendBlueBottle (byte[]? bArr);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.bluebottle.remoteapi']/interface[@name='IBlueBottleService']/method[@name='unregisterBB' and count(parameter)=1 and parameter[1][@type='com.brimeto.bluebottle.remoteapi.IBlueBottleCallback']]"
		[Register ("unregisterBB", "(Lcom/brimeto/bluebottle/remoteapi/IBlueBottleCallback;)V", "GetUnregisterBB_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_Handler:Com.Brimeto.Bluebottle.Remoteapi.IBlueBottleServiceInvoker, Brimeto.Brasatec.Driver.AndroidService.Driver.Catalyst.JavaBindings")]
		void UnregisterBB (global::Com.Brimeto.Bluebottle.Remoteapi.IBlueBottleCallback? callback);

	}

	[global::Android.Runtime.Register ("com/brimeto/bluebottle/remoteapi/IBlueBottleService", DoNotGenerateAcw=true)]
	internal partial class IBlueBottleServiceInvoker : global::Java.Lang.Object, IBlueBottleService {

		/// <summary>
		/// Bound to the service interface's Java type; Validate tests handles against
		/// java_class_ref, while method IDs use the concrete class held in class_ref.
		/// </summary>
		static readonly    JniPeerMembers      _members = new XAPeerMembers ("com/brimeto/bluebottle/remoteapi/IBlueBottleService", typeof (IBlueBottleServiceInvoker));
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the wrapped object's own class, which is zero once Dispose has run.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped service object, owned by this
		/// wrapper and deleted in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the existing managed peer for the handle, or a wrapper the runtime builds, which
		/// for this interface type is this invoker.
		/// </summary>
		public static IBlueBottleService? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBlueBottleService> (handle, transfer);
		}

		/// <summary>
		/// Rejects a handle whose Java object does not implement the service interface, naming its
		/// real class in the InvalidCastException, before the base constructor can keep it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.brimeto.bluebottle.remoteapi.IBlueBottleService"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference at most once and zeroes it before the base
			// releases the object handle.
			if (this.class_ref != IntPtr.Zero)
				Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBlueBottleServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Promotes the object's class to a global reference so that method IDs looked up later
			// stay valid after this call returns; the local reference is freed at once.
			IntPtr local_ref = Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for Java calling registerBB on a managed implementation, created on
		/// first request.
		/// </summary>
		static Delegate? cb_registerBB_Landroid_content_Context_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRegisterBB_Landroid_content_Context_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_Ljava_lang_String_Handler ()
		{
			if (cb_registerBB_Landroid_content_Context_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_Ljava_lang_String_ == null)
				cb_registerBB_Landroid_content_Context_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_RegisterBB_Landroid_content_Context_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_Ljava_lang_String_);
			return cb_registerBB_Landroid_content_Context_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_Ljava_lang_String_;
		}

		/// <summary>
		/// Java enters here when it calls registerBB on a managed implementation of the service
		/// interface.
		/// </summary>
		static void n_RegisterBB_Landroid_content_Context_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_callback, IntPtr native_str)
		{
			global::Com.Brimeto.Bluebottle.Remoteapi.IBlueBottleService __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Bluebottle.Remoteapi.IBlueBottleService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Bluebottle.Remoteapi.IBlueBottleCallback? callback = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Bluebottle.Remoteapi.IBlueBottleCallback> (native_callback, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string without taking its reference; a null reference
			// gives a null string. The callback is wrapped the same way as in the other n_
			// methods, possibly as an invoker when it has no managed peer.
			string? str = Android.Runtime.JNIEnv.GetString (native_str, JniHandleOwnership.DoNotTransfer);
			__this.RegisterBB (context, callback, str);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for registerBB, looked up once per wrapper on class_ref.
		/// </summary>
		IntPtr id_registerBB_Landroid_content_Context_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_Ljava_lang_String_;
		public unsafe void RegisterBB (global::Android.Content.Context? context, global::Com.Brimeto.Bluebottle.Remoteapi.IBlueBottleCallback? callback, string? str)
		{
			if (id_registerBB_Landroid_content_Context_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_Ljava_lang_String_ == IntPtr.Zero)
				id_registerBB_Landroid_content_Context_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "registerBB", "(Landroid/content/Context;Lcom/brimeto/bluebottle/remoteapi/IBlueBottleCallback;Ljava/lang/String;)V");
			// Only the string needs a JNI reference made here; the context and callback are given
			// to JValue as wrappers, which supply their existing handles.
			IntPtr native_str = JNIEnv.NewString (str);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (context);
			__args [1] = new JValue (callback);
			__args [2] = new JValue (native_str);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_registerBB_Landroid_content_Context_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_Ljava_lang_String_, __args);
			// The string's local reference is deleted once the Java call has returned.
			JNIEnv.DeleteLocalRef (native_str);
		}

		/// <summary>
		/// Cached delegate for Java calling sendBlueBottle on a managed implementation.
		/// </summary>
		static Delegate? cb_sendBlueBottle_arrayB;
#pragma warning disable 0169
		static Delegate GetSendBlueBottle_arrayBHandler ()
		{
			if (cb_sendBlueBottle_arrayB == null)
				cb_sendBlueBottle_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SendBlueBottle_arrayB);
			return cb_sendBlueBottle_arrayB;
		}

		/// <summary>
		/// Java enters here for sendBlueBottle; the byte array is copied into managed memory and,
		/// after the call, copied back so the Java caller sees any changes the implementation made.
		/// A null array skips the copy back.
		/// </summary>
		static void n_SendBlueBottle_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_bArr)
		{
			global::Com.Brimeto.Bluebottle.Remoteapi.IBlueBottleService __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Bluebottle.Remoteapi.IBlueBottleService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? bArr = (byte[]?) Android.Runtime.JNIEnv.GetArray (native_bArr, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SendBlueBottle (bArr);
			if (bArr != null)
				JNIEnv.CopyArray (bArr, native_bArr);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for sendBlueBottle, looked up once per wrapper on class_ref.
		/// </summary>
		IntPtr id_sendBlueBottle_arrayB;
		public unsafe void SendBlueBottle (byte[]? bArr)
		{
			if (id_sendBlueBottle_arrayB == IntPtr.Zero)
				id_sendBlueBottle_arrayB = JNIEnv.GetMethodID (class_ref, "sendBlueBottle", "([B)V");
			// A fresh Java array is made from bArr for the call; afterwards its contents are
			// copied back into bArr and its local reference deleted, both only when bArr is not
			// null.
			IntPtr native_bArr = JNIEnv.NewArray (bArr);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_bArr);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_sendBlueBottle_arrayB, __args);
			if (bArr != null) {
				JNIEnv.CopyArray (native_bArr, bArr);
				JNIEnv.DeleteLocalRef (native_bArr);
			}
		}

		/// <summary>
		/// Cached delegate for Java calling unregisterBB on a managed implementation.
		/// </summary>
		static Delegate? cb_unregisterBB_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_;
#pragma warning disable 0169
		static Delegate GetUnregisterBB_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_Handler ()
		{
			if (cb_unregisterBB_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_ == null)
				cb_unregisterBB_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UnregisterBB_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_);
			return cb_unregisterBB_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_;
		}

		/// <summary>
		/// Java enters here for unregisterBB; the callback argument is wrapped without taking over
		/// its reference, and a null reference gives null.
		/// </summary>
		static void n_UnregisterBB_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callback)
		{
			global::Com.Brimeto.Bluebottle.Remoteapi.IBlueBottleService __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Bluebottle.Remoteapi.IBlueBottleService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Brimeto.Bluebottle.Remoteapi.IBlueBottleCallback? callback = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Bluebottle.Remoteapi.IBlueBottleCallback> (native_callback, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterBB (callback);
		}
#pragma warning restore 0169

		IntPtr id_unregisterBB_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_;
		/// <summary>
		/// Looks up unregisterBB once on class_ref and passes the callback wrapper straight to
		/// JValue; no JNI reference is created or freed here.
		/// </summary>
		public unsafe void UnregisterBB (global::Com.Brimeto.Bluebottle.Remoteapi.IBlueBottleCallback? callback)
		{
			if (id_unregisterBB_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_ == IntPtr.Zero)
				id_unregisterBB_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_ = JNIEnv.GetMethodID (class_ref, "unregisterBB", "(Lcom/brimeto/bluebottle/remoteapi/IBlueBottleCallback;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (callback);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_unregisterBB_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_, __args);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.brimeto.bluebottle.remoteapi']/class[@name='IBlueBottleService.Stub']"
	[global::Android.Runtime.Register ("com/brimeto/bluebottle/remoteapi/IBlueBottleService$Stub", DoNotGenerateAcw=true)]
	public abstract partial class BlueBottleServiceStub : global::Android.OS.Binder, global::Com.Brimeto.Bluebottle.Remoteapi.IBlueBottleService {

		/// <summary>
		/// Handle of the Java service stub class, an abstract Binder implementing the service
		/// interface; a managed subclass that overrides its three methods can be handed to Java as
		/// a service object.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// As in the other bound classes, the peer members and the threshold class and type all
		/// come from the single static _members.
		/// </summary>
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
		/// Wraps a Java service stub that already exists.
		/// </summary>
		protected BlueBottleServiceStub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds the Java service stub class to this abstract managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brimeto/bluebottle/remoteapi/IBlueBottleService$Stub", typeof (BlueBottleServiceStub));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brimeto.bluebottle.remoteapi']/class[@name='IBlueBottleService.Stub']/constructor[@name='IBlueBottleService.Stub' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BlueBottleServiceStub () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this wrapper; otherwise the
			// object is created with the no-argument Java constructor.
			if (Handle != IntPtr.Zero)
				return;

			// Creation, binding and completion follow the same order as the callback stub, with
			// the same '()V' signature given to both creation calls.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate? cb_asBinder;
#pragma warning disable 0169
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
			return cb_asBinder;
		}

		/// <summary>
		/// Java enters here when a managed subclass of the service stub is asked for its binder;
		/// the result goes back as a new local reference.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brimeto.Bluebottle.Remoteapi.BlueBottleServiceStub? __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Bluebottle.Remoteapi.BlueBottleServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.bluebottle.remoteapi']/class[@name='IBlueBottleService.Stub']/method[@name='asBinder' and count(parameter)=0]"
		[Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
		public virtual unsafe global::Android.OS.IBinder? AsBinder ()
		{
			// Calls asBinder virtually on the Java object and takes over the returned local
			// reference while wrapping it.
			const string __id = "asBinder.()Landroid/os/IBinder;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.bluebottle.remoteapi']/class[@name='IBlueBottleService.Stub']/method[@name='asInterface' and count(parameter)=1 and parameter[1][@type='android.os.IBinder']]"
		[Register ("asInterface", "(Landroid/os/IBinder;)Lcom/brimeto/bluebottle/remoteapi/IBlueBottleService;", "")]
		public static unsafe global::Com.Brimeto.Bluebottle.Remoteapi.IBlueBottleService? AsInterface (global::Android.OS.IBinder? obj)
		{
			// Static Java call with no instance; a null binder goes as a zero handle and a null
			// Java result gives null.
			const string __id = "asInterface.(Landroid/os/IBinder;)Lcom/brimeto/bluebottle/remoteapi/IBlueBottleService;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) obj)?.Handle ?? IntPtr.Zero);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The Java result is wrapped as the service interface: its existing peer, or an
				// invoker that forwards calls to Java.
				return global::Java.Lang.Object.GetObject<global::Com.Brimeto.Bluebottle.Remoteapi.IBlueBottleService> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (obj);
			}
		}

		static Delegate? cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == null)
				cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILLI_Z) n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I);
			return cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Routes Java's Binder dispatch to a managed override of OnTransact, wrapping both parcels
		/// without taking their references.
		/// </summary>
		static bool n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, int code, IntPtr native_data, IntPtr native_reply, int flags)
		{
			global::Com.Brimeto.Bluebottle.Remoteapi.BlueBottleServiceStub? __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Bluebottle.Remoteapi.BlueBottleServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Parcel? p_data = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_data, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel? p_reply = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_reply, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnTransact (code, p_data, p_reply, flags);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.bluebottle.remoteapi']/class[@name='IBlueBottleService.Stub']/method[@name='onTransact' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='android.os.Parcel'] and parameter[3][@type='android.os.Parcel'] and parameter[4][@type='int']]"
		[Register ("onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", "GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe bool OnTransact (int code, global::Android.OS.Parcel? data, global::Android.OS.Parcel? reply, int flags)
		{
			// Same argument order and null handling as the callback stub's OnTransact; both parcel
			// wrappers stay alive through the call.
			const string __id = "onTransact.(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (code);
				__args [1] = new JniArgumentValue (data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				__args [2] = new JniArgumentValue (reply == null ? IntPtr.Zero : ((global::Java.Lang.Object) reply).Handle);
				__args [3] = new JniArgumentValue (flags);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (data);
				GC.KeepAlive (reply);
			}
		}

		/// <summary>
		/// Cached delegate for Java calling registerBB on a managed subclass of the service stub.
		/// </summary>
		static Delegate? cb_registerBB_Landroid_content_Context_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRegisterBB_Landroid_content_Context_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_Ljava_lang_String_Handler ()
		{
			if (cb_registerBB_Landroid_content_Context_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_Ljava_lang_String_ == null)
				cb_registerBB_Landroid_content_Context_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_RegisterBB_Landroid_content_Context_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_Ljava_lang_String_);
			return cb_registerBB_Landroid_content_Context_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_Ljava_lang_String_;
		}

		/// <summary>
		/// Unwraps context, callback and string from Java and passes them to the managed override;
		/// none of the references are taken over.
		/// </summary>
		static void n_RegisterBB_Landroid_content_Context_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_callback, IntPtr native_str)
		{
			global::Com.Brimeto.Bluebottle.Remoteapi.BlueBottleServiceStub? __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Bluebottle.Remoteapi.BlueBottleServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Bluebottle.Remoteapi.IBlueBottleCallback? callback = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Bluebottle.Remoteapi.IBlueBottleCallback> (native_callback, JniHandleOwnership.DoNotTransfer);
			string? str = Android.Runtime.JNIEnv.GetString (native_str, JniHandleOwnership.DoNotTransfer);
			__this.RegisterBB (context, callback, str);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.bluebottle.remoteapi']/class[@name='IBlueBottleService.Stub']/method[@name='registerBB' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.brimeto.bluebottle.remoteapi.IBlueBottleCallback'] and parameter[3][@type='java.lang.String']]"
		[Register ("registerBB", "(Landroid/content/Context;Lcom/brimeto/bluebottle/remoteapi/IBlueBottleCallback;Ljava/lang/String;)V", "GetRegisterBB_Landroid_content_Context_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_Ljava_lang_String_Handler")]
		public virtual unsafe void RegisterBB (global::Android.Content.Context? context, global::Com.Brimeto.Bluebottle.Remoteapi.IBlueBottleCallback? callback, string? str)
		{
			// Calls the Java method virtually; a managed subclass normally overrides this method,
			// so this body runs only where it is not overridden or is called through base.
			const string __id = "registerBB.(Landroid/content/Context;Lcom/brimeto/bluebottle/remoteapi/IBlueBottleCallback;Ljava/lang/String;)V";
			// The string's local reference is made before the try, so the finally always has one
			// to delete.
			IntPtr native_str = JNIEnv.NewString (str);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) context)?.Handle ?? IntPtr.Zero);
				__args [1] = new JniArgumentValue (((global::Java.Lang.Object) callback)?.Handle ?? IntPtr.Zero);
				__args [2] = new JniArgumentValue (native_str);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Frees the string reference and keeps all three arguments reachable until the
				// Java call has finished, including when it throws.
				JNIEnv.DeleteLocalRef (native_str);
				GC.KeepAlive (context);
				GC.KeepAlive (callback);
				GC.KeepAlive (str);
			}
		}

		/// <summary>
		/// Cached delegate for Java calling sendBlueBottle on a managed subclass of the service
		/// stub.
		/// </summary>
		static Delegate? cb_sendBlueBottle_arrayB;
#pragma warning disable 0169
		static Delegate GetSendBlueBottle_arrayBHandler ()
		{
			if (cb_sendBlueBottle_arrayB == null)
				cb_sendBlueBottle_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SendBlueBottle_arrayB);
			return cb_sendBlueBottle_arrayB;
		}

		/// <summary>
		/// After the managed override runs, the managed array is copied back into the Java array so
		/// the Java caller sees any changes; a null array skips this.
		/// </summary>
		static void n_SendBlueBottle_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_bArr)
		{
			global::Com.Brimeto.Bluebottle.Remoteapi.BlueBottleServiceStub? __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Bluebottle.Remoteapi.BlueBottleServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? bArr = (byte[]?) Android.Runtime.JNIEnv.GetArray (native_bArr, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SendBlueBottle (bArr);
			if (bArr != null)
				JNIEnv.CopyArray (bArr, native_bArr);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.bluebottle.remoteapi']/class[@name='IBlueBottleService.Stub']/method[@name='sendBlueBottle' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("sendBlueBottle", "([B)V", "GetSendBlueBottle_arrayBHandler")]
		public virtual unsafe void SendBlueBottle (byte[]? bArr)
		{
			const string __id = "sendBlueBottle.([B)V";
			// The Java array is made before the try; the finally copies its contents back into
			// bArr and deletes it only when bArr is not null.
			IntPtr native_bArr = JNIEnv.NewArray (bArr);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_bArr);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				if (bArr != null) {
					JNIEnv.CopyArray (native_bArr, bArr);
					JNIEnv.DeleteLocalRef (native_bArr);
				}
				GC.KeepAlive (bArr);
			}
		}

		/// <summary>
		/// Cached delegate for Java calling unregisterBB on a managed subclass of the service stub.
		/// </summary>
		static Delegate? cb_unregisterBB_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_;
#pragma warning disable 0169
		static Delegate GetUnregisterBB_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_Handler ()
		{
			if (cb_unregisterBB_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_ == null)
				cb_unregisterBB_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UnregisterBB_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_);
			return cb_unregisterBB_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_;
		}

		/// <summary>
		/// Wraps the callback reference without taking it over and passes it to the managed
		/// override.
		/// </summary>
		static void n_UnregisterBB_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callback)
		{
			global::Com.Brimeto.Bluebottle.Remoteapi.BlueBottleServiceStub? __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Bluebottle.Remoteapi.BlueBottleServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Brimeto.Bluebottle.Remoteapi.IBlueBottleCallback? callback = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Bluebottle.Remoteapi.IBlueBottleCallback> (native_callback, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterBB (callback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.bluebottle.remoteapi']/class[@name='IBlueBottleService.Stub']/method[@name='unregisterBB' and count(parameter)=1 and parameter[1][@type='com.brimeto.bluebottle.remoteapi.IBlueBottleCallback']]"
		[Register ("unregisterBB", "(Lcom/brimeto/bluebottle/remoteapi/IBlueBottleCallback;)V", "GetUnregisterBB_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_Handler")]
		public virtual unsafe void UnregisterBB (global::Com.Brimeto.Bluebottle.Remoteapi.IBlueBottleCallback? callback)
		{
			const string __id = "unregisterBB.(Lcom/brimeto/bluebottle/remoteapi/IBlueBottleCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null callback goes to Java as a zero handle; the wrapper is kept alive until
				// the call returns.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) callback)?.Handle ?? IntPtr.Zero);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (callback);
			}
		}

	}

	/// <summary>
	/// Concrete subclass the runtime can instantiate for a Java service stub that has no managed
	/// peer; each of the three abstract methods is forwarded to the Java object.
	/// </summary>
	[global::Android.Runtime.Register ("com/brimeto/bluebottle/remoteapi/IBlueBottleService$Stub", DoNotGenerateAcw=true)]
	internal class BlueBottleServiceStubInvoker : BlueBottleServiceStub {

		public BlueBottleServiceStubInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.bluebottle.remoteapi']/class[@name='IBlueBottleService.Stub']/method[@name='registerBB' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.brimeto.bluebottle.remoteapi.IBlueBottleCallback'] and parameter[3][@type='java.lang.String']]"
		[Register ("registerBB", "(Landroid/content/Context;Lcom/brimeto/bluebottle/remoteapi/IBlueBottleCallback;Ljava/lang/String;)V", "GetRegisterBB_Landroid_content_Context_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_Ljava_lang_String_Handler")]
		public override unsafe void RegisterBB (global::Android.Content.Context? context, global::Com.Brimeto.Bluebottle.Remoteapi.IBlueBottleCallback? callback, string? str)
		{
			// Forwards registerBB to Java with the same marshalling as the base class: a string
			// reference freed in finally and the other two arguments passed by handle.
			const string __id = "registerBB.(Landroid/content/Context;Lcom/brimeto/bluebottle/remoteapi/IBlueBottleCallback;Ljava/lang/String;)V";
			IntPtr native_str = JNIEnv.NewString (str);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) context)?.Handle ?? IntPtr.Zero);
				__args [1] = new JniArgumentValue (((global::Java.Lang.Object) callback)?.Handle ?? IntPtr.Zero);
				__args [2] = new JniArgumentValue (native_str);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_str);
				GC.KeepAlive (context);
				GC.KeepAlive (callback);
				GC.KeepAlive (str);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.bluebottle.remoteapi']/class[@name='IBlueBottleService.Stub']/method[@name='sendBlueBottle' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("sendBlueBottle", "([B)V", "GetSendBlueBottle_arrayBHandler")]
		public override unsafe void SendBlueBottle (byte[]? bArr)
		{
			// Forwards sendBlueBottle to Java; the Java array's contents return to bArr after the
			// call, even when it throws, as long as bArr is not null.
			const string __id = "sendBlueBottle.([B)V";
			IntPtr native_bArr = JNIEnv.NewArray (bArr);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_bArr);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				if (bArr != null) {
					JNIEnv.CopyArray (native_bArr, bArr);
					JNIEnv.DeleteLocalRef (native_bArr);
				}
				GC.KeepAlive (bArr);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.bluebottle.remoteapi']/class[@name='IBlueBottleService.Stub']/method[@name='unregisterBB' and count(parameter)=1 and parameter[1][@type='com.brimeto.bluebottle.remoteapi.IBlueBottleCallback']]"
		[Register ("unregisterBB", "(Lcom/brimeto/bluebottle/remoteapi/IBlueBottleCallback;)V", "GetUnregisterBB_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_Handler")]
		public override unsafe void UnregisterBB (global::Com.Brimeto.Bluebottle.Remoteapi.IBlueBottleCallback? callback)
		{
			// Forwards unregisterBB to Java, sending a null callback as a zero handle.
			const string __id = "unregisterBB.(Lcom/brimeto/bluebottle/remoteapi/IBlueBottleCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) callback)?.Handle ?? IntPtr.Zero);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Its own members instance bound to the same Java class, so ThresholdType reports this
		/// invoker type instead of the abstract stub.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brimeto/bluebottle/remoteapi/IBlueBottleService$Stub", typeof (BlueBottleServiceStubInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}

}
namespace Java.Interop {
	/// <summary>
	/// Registers a lookup with the runtime that maps Java class names under the remoteapi package
	/// to managed types.
	/// </summary>
	internal class __TypeRegistrations {

		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
		public static void RegisterPackages ()
		{
			// Lookups for any class under "com/brimeto/bluebottle/remoteapi" are routed to the
			// function below.
			global::Java.Interop.TypeManager.RegisterPackages (
				new [] { "com/brimeto/bluebottle/remoteapi" },
				new [] { new global::System.Converter <string, global::System.Type> (lookup_com_brimeto_bluebottle_remoteapi_package) });
		}

		/// <summary>
		/// Returns null when the mappings hold no entry for javaType; otherwise Type.GetType
		/// resolves the managed name, which can itself give null if that type cannot be found.
		/// </summary>
		static global::System.Type Lookup (string[] mappings, string javaType)
		{
			var managedType = global::Java.Interop.TypeManager.LookupTypeMapping (mappings, javaType);
			if (managedType == null)
				return null;
			return global::System.Type.GetType (managedType);
		}

		/// <summary>
		/// Built on the first lookup and reused by every later one.
		/// </summary>
		static string[]? package_com_brimeto_bluebottle_remoteapi_mappings;

		// Java type -> CLR type
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
		static global::System.Type? lookup_com_brimeto_bluebottle_remoteapi_package (string klass)
		{
			if (package_com_brimeto_bluebottle_remoteapi_mappings == null) {
				// Each entry has the form "Java name:managed name". For example,
				// "com/brimeto/bluebottle/remoteapi/IBlueBottleService$Stub" maps to
				// Com.Brimeto.Bluebottle.Remoteapi.BlueBottleServiceStub. Only the two Stub
				// classes are listed.
				package_com_brimeto_bluebottle_remoteapi_mappings = new [] {
					"com/brimeto/bluebottle/remoteapi/IBlueBottleCallback$Stub:Com.Brimeto.Bluebottle.Remoteapi.BlueBottleCallbackStub",
					"com/brimeto/bluebottle/remoteapi/IBlueBottleService$Stub:Com.Brimeto.Bluebottle.Remoteapi.BlueBottleServiceStub",
				};
			}
			// Only names listed in the array resolve; any other class under the package, including
			// ApplicationId and the two interfaces, gives null here.
			return Lookup (package_com_brimeto_bluebottle_remoteapi_mappings, klass);
		}
	}
}
