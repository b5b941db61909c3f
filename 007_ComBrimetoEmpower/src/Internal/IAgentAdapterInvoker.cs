/*
 * Lets managed code call a Java object that implements the Java IAgentAdapter interface, and lets
 * Java calls reach a managed IAgentAdapter implementation. The constructor checks the incoming
 * handle against the interface class. It then keeps a global reference to the object's own runtime
 * class, and each outgoing wrapper looks up its method ID against that class once and caches it in
 * a per-instance field. Outgoing wrappers pack their arguments into a stack buffer of JValue, send
 * a null object as a zero handle, call the Java method on Handle, and wrap any returned local
 * reference as a managed object. Each n_ method works the other way: it wraps the incoming handles
 * without taking ownership, calls the managed implementation, and returns any result as a new
 * local reference, through a delegate that the matching Get...Handler method builds once. Dispose
 * releases the class reference that the constructor took.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Brimeto.Empower.Internal {
	/// <summary>
	/// Ties this class to the Java interface name. DoNotGenerateAcw=true keeps a Java-side wrapper
	/// class from being produced for this type, so an instance only wraps a Java object whose
	/// handle is given to the constructor.
	/// </summary>
	[Register ("com/brimeto/empower/internal/IAgentAdapter", DoNotGenerateAcw=true)]
	internal class IAgentAdapterInvoker : global::Java.Lang.Object, global::Com.Brimeto.Empower.Internal.IAgentAdapter {
		/// <summary>
		/// Peer member table keyed on the Java interface name. It supplies the interface class
		/// reference used by Validate, and the managed type that ThresholdType reports.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brimeto/empower/internal/IAgentAdapter", typeof (IAgentAdapterInvoker));

		/// <summary>
		/// Handle of the interface class itself, not of any implementing class. Validate tests
		/// instances against it, so any Java class that implements the interface passes the check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns class_ref, the concrete runtime class captured in the constructor, rather than
		/// java_class_ref. After Dispose it is zero.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports this invoker type, which _members was created with, as the managed type paired
		/// with ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, owned by this instance. The
		/// constructor creates it and Dispose deletes and zeroes it. Every GetMethodID call in this
		/// class resolves against it, so method IDs are found on the implementing class and not on
		/// the interface.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Wraps a raw JNI handle as IAgentAdapter. transfer decides whether the wrapper takes over
		/// the reference or leaves the caller owning it. The ! operator only silences the nullable
		/// warning and performs no check on the result.
		/// </summary>
		public static new global::Com.Brimeto.Empower.Internal.IAgentAdapter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IAgentAdapter> (handle, transfer)!;
		}

		/// <summary>
		/// Runs as the argument of the constructor's base call, so it is evaluated before the base
		/// class adopts the handle. A handle whose object does not implement the Java interface
		/// therefore throws InvalidCastException, naming the object's actual Java class, before any
		/// wrapper exists. On success the handle is returned unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.brimeto.empower.internal.IAgentAdapter"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once: the zero check plus the reset make a
		/// repeated Dispose skip the delete. base.Dispose runs last, so the class reference is
		/// released before the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Handle is usable here because the base constructor has already run with the validated
		/// handle.
		/// </summary>
		public IAgentAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference so it can be kept in class_ref for the
			// life of the wrapper.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is deleted at once so that creating many wrappers in one native
			// frame does not fill the local reference table.
			JNIEnv.DeleteLocalRef (local_ref);
		}
#pragma warning disable 0169

		/// <summary>
		/// Delegate for Java-to-managed calls of addScioConfigurationListener. It is static, so one
		/// delegate serves all instances.
		/// </summary>
		static Delegate? cb_addScioConfigurationListener_Lcom_brimeto_empower_internal_IScioConfigurationListener_Lcom_brimeto_empower_internal_RemoteCallResult_;
		/// <summary>
		/// Method ID for the outgoing call, fetched lazily against this instance's class_ref. It is
		/// kept per instance because different wrapped objects can have different runtime classes.
		/// </summary>
		IntPtr id_addScioConfigurationListener_Lcom_brimeto_empower_internal_IScioConfigurationListener_Lcom_brimeto_empower_internal_RemoteCallResult_;
		/// <summary>
		/// Builds the delegate on the first request and returns the cached one after that. The cast
		/// to _JniMarshal_PPLL_V fixes the native shape to match n_AddScioConfigurationListener:
		/// JNIEnv pointer, this, two object handles, and a void result.
		/// </summary>
		static Delegate GetAddScioConfigurationListener_Lcom_brimeto_empower_internal_IScioConfigurationListener_Lcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			if (cb_addScioConfigurationListener_Lcom_brimeto_empower_internal_IScioConfigurationListener_Lcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_addScioConfigurationListener_Lcom_brimeto_empower_internal_IScioConfigurationListener_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AddScioConfigurationListener_Lcom_brimeto_empower_internal_IScioConfigurationListener_Lcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_addScioConfigurationListener_Lcom_brimeto_empower_internal_IScioConfigurationListener_Lcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// Entry point when Java calls this method on a managed implementation. The handles are
		/// wrapped with DoNotTransfer because the references belong to the Java caller, and the
		/// wrappers must not delete them. The ! operators only silence nullable warnings and
		/// perform no check before the implementation is called.
		/// </summary>
		static void n_AddScioConfigurationListener_Lcom_brimeto_empower_internal_IScioConfigurationListener_Lcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Brimeto.Empower.Internal.IAgentAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IAgentAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Brimeto.Empower.Internal.IScioConfigurationListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IScioConfigurationListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.Internal.RemoteCallResult? p1 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddScioConfigurationListener (p0!, p1!);
		}

		/// <summary>
		/// The descriptor string must match the Java method's name and parameter types exactly, or
		/// the first call's GetMethodID lookup fails. The arguments go into a two-slot stack buffer
		/// that only has to live until CallVoidMethod returns. A null argument is passed as a zero
		/// handle, which Java sees as null.
		/// </summary>
		public unsafe void AddScioConfigurationListener (global::Com.Brimeto.Empower.Internal.IScioConfigurationListener? p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult? p1)
		{
			if (id_addScioConfigurationListener_Lcom_brimeto_empower_internal_IScioConfigurationListener_Lcom_brimeto_empower_internal_RemoteCallResult_ == IntPtr.Zero)
				id_addScioConfigurationListener_Lcom_brimeto_empower_internal_IScioConfigurationListener_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNIEnv.GetMethodID (class_ref, "addScioConfigurationListener", "(Lcom/brimeto/empower/internal/IScioConfigurationListener;Lcom/brimeto/empower/internal/RemoteCallResult;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_addScioConfigurationListener_Lcom_brimeto_empower_internal_IScioConfigurationListener_Lcom_brimeto_empower_internal_RemoteCallResult_, __args);
		}

		/// <summary>
		/// Delegate for Java calls of clearProperties, shared by all instances and built on first
		/// use.
		/// </summary>
		static Delegate? cb_clearProperties_Lcom_brimeto_empower_internal_RemoteCallResult_;
		IntPtr id_clearProperties_Lcom_brimeto_empower_internal_RemoteCallResult_;
		/// <summary>
		/// _JniMarshal_PPL_V matches n_ClearProperties: JNIEnv, this, one object handle, and no
		/// result.
		/// </summary>
		static Delegate GetClearProperties_Lcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			if (cb_clearProperties_Lcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_clearProperties_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ClearProperties_Lcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_clearProperties_Lcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// Same reverse-call pattern with one RemoteCallResult handle, borrowed from the caller
		/// through DoNotTransfer.
		/// </summary>
		static void n_ClearProperties_Lcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brimeto.Empower.Internal.IAgentAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IAgentAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Brimeto.Empower.Internal.RemoteCallResult? p0 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ClearProperties (p0!);
		}

		/// <summary>
		/// The one-slot buffer holds the RemoteCallResult handle, or zero when p0 is null. The Java
		/// method returns nothing, so there is nothing to convert.
		/// </summary>
		public unsafe void ClearProperties (global::Com.Brimeto.Empower.Internal.RemoteCallResult? p0)
		{
			if (id_clearProperties_Lcom_brimeto_empower_internal_RemoteCallResult_ == IntPtr.Zero)
				id_clearProperties_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNIEnv.GetMethodID (class_ref, "clearProperties", "(Lcom/brimeto/empower/internal/RemoteCallResult;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_clearProperties_Lcom_brimeto_empower_internal_RemoteCallResult_, __args);
		}

		/// <summary>
		/// Delegate for Java calls of getScioConfigurations. Its marshal type _JniMarshal_PPIL_L
		/// takes an int and an object handle and returns an object handle.
		/// </summary>
		static Delegate? cb_getScioConfigurations_ILcom_brimeto_empower_internal_RemoteCallResult_;
		IntPtr id_getScioConfigurations_ILcom_brimeto_empower_internal_RemoteCallResult_;
		static Delegate GetGetScioConfigurations_ILcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			if (cb_getScioConfigurations_ILcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_getScioConfigurations_ILcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_GetScioConfigurations_ILcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_getScioConfigurations_ILcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// The int arrives as a plain value with no handle to wrap. The managed array the
		/// implementation returns is turned into a Java array by JNIEnv.NewArray, and that handle
		/// goes back to Java.
		/// </summary>
		static IntPtr n_GetScioConfigurations_ILcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Brimeto.Empower.Internal.IAgentAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IAgentAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Brimeto.Empower.Internal.RemoteCallResult? p1 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray<global::Com.Brimeto.Empower.ScioConfiguration>(__this.GetScioConfigurations (p0, p1!));
		}

		/// <summary>
		/// The descriptor reads: an int (I), then a RemoteCallResult, returning an array ([) of
		/// ScioConfiguration. p0 is placed in the JValue as is, with no range check here.
		/// CallObjectMethod yields a local reference to the Java array. GetArray with
		/// TransferLocalRef takes over that reference while converting it to a managed
		/// ScioConfiguration array, so no separate DeleteLocalRef is needed.
		/// </summary>
		public unsafe global::Com.Brimeto.Empower.ScioConfiguration[]? GetScioConfigurations (int p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult? p1)
		{
			if (id_getScioConfigurations_ILcom_brimeto_empower_internal_RemoteCallResult_ == IntPtr.Zero)
				id_getScioConfigurations_ILcom_brimeto_empower_internal_RemoteCallResult_ = JNIEnv.GetMethodID (class_ref, "getScioConfigurations", "(ILcom/brimeto/empower/internal/RemoteCallResult;)[Lcom/brimeto/empower/ScioConfiguration;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			return (global::Com.Brimeto.Empower.ScioConfiguration[]?) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getScioConfigurations_ILcom_brimeto_empower_internal_RemoteCallResult_, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Brimeto.Empower.ScioConfiguration));
		}

		/// <summary>
		/// Delegate for Java calls of getStatus, with one object handle in and one object handle
		/// out (_JniMarshal_PPL_L).
		/// </summary>
		static Delegate? cb_getStatus_Lcom_brimeto_empower_internal_RemoteCallResult_;
		IntPtr id_getStatus_Lcom_brimeto_empower_internal_RemoteCallResult_;
		static Delegate GetGetStatus_Lcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			if (cb_getStatus_Lcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_getStatus_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetStatus_Lcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_getStatus_Lcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// ToLocalJniHandle gives the Java caller a new local reference to the ModuleStatus the
		/// managed implementation returned.
		/// </summary>
		static IntPtr n_GetStatus_Lcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brimeto.Empower.Internal.IAgentAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IAgentAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Brimeto.Empower.Internal.RemoteCallResult? p0 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetStatus (p0!));
		}

		/// <summary>
		/// The returned local reference is adopted through TransferLocalRef, so the wrapper
		/// releases it rather than leaving it in the frame. The ! does not guard against Java
		/// returning null.
		/// </summary>
		public unsafe global::Com.Brimeto.Empower.ModuleStatus GetStatus (global::Com.Brimeto.Empower.Internal.RemoteCallResult? p0)
		{
			if (id_getStatus_Lcom_brimeto_empower_internal_RemoteCallResult_ == IntPtr.Zero)
				id_getStatus_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNIEnv.GetMethodID (class_ref, "getStatus", "(Lcom/brimeto/empower/internal/RemoteCallResult;)Lcom/brimeto/empower/ModuleStatus;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.ModuleStatus> (JNIEnv.CallObjectMethod (Handle, id_getStatus_Lcom_brimeto_empower_internal_RemoteCallResult_, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Delegate for Java calls of notifyAgentEnable. The Z in _JniMarshal_PPZL_V is the boolean
		/// parameter, and it is followed by one object handle.
		/// </summary>
		static Delegate? cb_notifyAgentEnable_ZLcom_brimeto_empower_internal_RemoteCallResult_;
		IntPtr id_notifyAgentEnable_ZLcom_brimeto_empower_internal_RemoteCallResult_;
		static Delegate GetNotifyAgentEnable_ZLcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			if (cb_notifyAgentEnable_ZLcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_notifyAgentEnable_ZLcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_V) n_NotifyAgentEnable_ZLcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_notifyAgentEnable_ZLcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// The boolean arrives already converted to a managed bool, so only the RemoteCallResult
		/// handle needs wrapping.
		/// </summary>
		static void n_NotifyAgentEnable_ZLcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			global::Com.Brimeto.Empower.Internal.IAgentAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IAgentAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Brimeto.Empower.Internal.RemoteCallResult? p1 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.NotifyAgentEnable (p0, p1!);
		}

		/// <summary>
		/// The Z in the descriptor is a Java boolean. JValue(bool) fills that slot, and the
		/// RemoteCallResult goes in the second slot.
		/// </summary>
		public unsafe void NotifyAgentEnable (bool p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult? p1)
		{
			if (id_notifyAgentEnable_ZLcom_brimeto_empower_internal_RemoteCallResult_ == IntPtr.Zero)
				id_notifyAgentEnable_ZLcom_brimeto_empower_internal_RemoteCallResult_ = JNIEnv.GetMethodID (class_ref, "notifyAgentEnable", "(ZLcom/brimeto/empower/internal/RemoteCallResult;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_notifyAgentEnable_ZLcom_brimeto_empower_internal_RemoteCallResult_, __args);
		}

		/// <summary>
		/// Delegate for Java calls of notifyUnrecoverableError: three object handles in and no
		/// result (_JniMarshal_PPLLL_V).
		/// </summary>
		static Delegate? cb_notifyUnrecoverableError_Ljava_lang_String_Ljava_lang_String_Lcom_brimeto_empower_internal_RemoteCallResult_;
		IntPtr id_notifyUnrecoverableError_Ljava_lang_String_Ljava_lang_String_Lcom_brimeto_empower_internal_RemoteCallResult_;
		static Delegate GetNotifyUnrecoverableError_Ljava_lang_String_Ljava_lang_String_Lcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			if (cb_notifyUnrecoverableError_Ljava_lang_String_Ljava_lang_String_Lcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_notifyUnrecoverableError_Ljava_lang_String_Ljava_lang_String_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_NotifyUnrecoverableError_Ljava_lang_String_Ljava_lang_String_Lcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_notifyUnrecoverableError_Ljava_lang_String_Ljava_lang_String_Lcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// Both string handles are read into managed strings with DoNotTransfer, so the Java
		/// caller's references stay intact. The RemoteCallResult is wrapped in the same way.
		/// </summary>
		static void n_NotifyUnrecoverableError_Ljava_lang_String_Ljava_lang_String_Lcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Brimeto.Empower.Internal.IAgentAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IAgentAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.Internal.RemoteCallResult? p2 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.NotifyUnrecoverableError (p0!, p1!, p2!);
		}

		/// <summary>
		/// Managed strings have no JNI handle, so unlike the object arguments each one needs a Java
		/// string created for it.
		/// </summary>
		public unsafe void NotifyUnrecoverableError (string? p0, string? p1, global::Com.Brimeto.Empower.Internal.RemoteCallResult? p2)
		{
			if (id_notifyUnrecoverableError_Ljava_lang_String_Ljava_lang_String_Lcom_brimeto_empower_internal_RemoteCallResult_ == IntPtr.Zero)
				id_notifyUnrecoverableError_Ljava_lang_String_Ljava_lang_String_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNIEnv.GetMethodID (class_ref, "notifyUnrecoverableError", "(Ljava/lang/String;Ljava/lang/String;Lcom/brimeto/empower/internal/RemoteCallResult;)V");
			// NewString creates a local reference for each string. These two references are owned
			// by this method.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// The two string references must stay alive until the Java method returns, so they are
			// deleted only after the call.
			JNIEnv.CallVoidMethod (Handle, id_notifyUnrecoverableError_Ljava_lang_String_Ljava_lang_String_Lcom_brimeto_empower_internal_RemoteCallResult_, __args);
			// Deleting them here keeps repeated calls from piling up local references in the
			// current frame.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Delegate for Java calls of registerScioConfiguration: two object handles in and one
		/// object handle out (_JniMarshal_PPLL_L).
		/// </summary>
		static Delegate? cb_registerScioConfiguration_Lcom_brimeto_empower_ScioConfiguration_Lcom_brimeto_empower_internal_RemoteCallResult_;
		IntPtr id_registerScioConfiguration_Lcom_brimeto_empower_ScioConfiguration_Lcom_brimeto_empower_internal_RemoteCallResult_;
		static Delegate GetRegisterScioConfiguration_Lcom_brimeto_empower_ScioConfiguration_Lcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			if (cb_registerScioConfiguration_Lcom_brimeto_empower_ScioConfiguration_Lcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_registerScioConfiguration_Lcom_brimeto_empower_ScioConfiguration_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_RegisterScioConfiguration_Lcom_brimeto_empower_ScioConfiguration_Lcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_registerScioConfiguration_Lcom_brimeto_empower_ScioConfiguration_Lcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// The IScioHostPin the managed implementation returns is handed back to Java as a new
		/// local reference.
		/// </summary>
		static IntPtr n_RegisterScioConfiguration_Lcom_brimeto_empower_ScioConfiguration_Lcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Brimeto.Empower.Internal.IAgentAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IAgentAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Brimeto.Empower.ScioConfiguration? p0 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.ScioConfiguration> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.Internal.RemoteCallResult? p1 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RegisterScioConfiguration (p0!, p1!));
		}

		/// <summary>
		/// The descriptor takes a ScioConfiguration from the public package and a RemoteCallResult,
		/// and returns an IScioHostPin. The returned local reference is adopted through
		/// TransferLocalRef and wrapped as IScioHostPin, and the ! does not check for a Java null.
		/// </summary>
		public unsafe global::Com.Brimeto.Empower.Internal.IScioHostPin RegisterScioConfiguration (global::Com.Brimeto.Empower.ScioConfiguration? p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult? p1)
		{
			if (id_registerScioConfiguration_Lcom_brimeto_empower_ScioConfiguration_Lcom_brimeto_empower_internal_RemoteCallResult_ == IntPtr.Zero)
				id_registerScioConfiguration_Lcom_brimeto_empower_ScioConfiguration_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNIEnv.GetMethodID (class_ref, "registerScioConfiguration", "(Lcom/brimeto/empower/ScioConfiguration;Lcom/brimeto/empower/internal/RemoteCallResult;)Lcom/brimeto/empower/internal/IScioHostPin;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			return global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IScioHostPin> (JNIEnv.CallObjectMethod (Handle, id_registerScioConfiguration_Lcom_brimeto_empower_ScioConfiguration_Lcom_brimeto_empower_internal_RemoteCallResult_, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Delegate for Java calls of release, with the same one-handle, void shape as
		/// clearProperties.
		/// </summary>
		static Delegate? cb_release_Lcom_brimeto_empower_internal_RemoteCallResult_;
		IntPtr id_release_Lcom_brimeto_empower_internal_RemoteCallResult_;
		static Delegate GetRelease_Lcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			if (cb_release_Lcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_release_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Release_Lcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_release_Lcom_brimeto_empower_internal_RemoteCallResult_;
		}

		static void n_Release_Lcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brimeto.Empower.Internal.IAgentAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IAgentAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Brimeto.Empower.Internal.RemoteCallResult? p0 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Release (p0!);
		}

		/// <summary>
		/// Calls the Java release method on the wrapped object. This is separate from Dispose,
		/// which acts only on this wrapper's references.
		/// </summary>
		public unsafe void Release (global::Com.Brimeto.Empower.Internal.RemoteCallResult? p0)
		{
			if (id_release_Lcom_brimeto_empower_internal_RemoteCallResult_ == IntPtr.Zero)
				id_release_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNIEnv.GetMethodID (class_ref, "release", "(Lcom/brimeto/empower/internal/RemoteCallResult;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_release_Lcom_brimeto_empower_internal_RemoteCallResult_, __args);
		}

		/// <summary>
		/// Delegate for Java calls of removeScioConfigurationListener. It has the same shape and
		/// delegate type as the add method.
		/// </summary>
		static Delegate? cb_removeScioConfigurationListener_Lcom_brimeto_empower_internal_IScioConfigurationListener_Lcom_brimeto_empower_internal_RemoteCallResult_;
		IntPtr id_removeScioConfigurationListener_Lcom_brimeto_empower_internal_IScioConfigurationListener_Lcom_brimeto_empower_internal_RemoteCallResult_;
		static Delegate GetRemoveScioConfigurationListener_Lcom_brimeto_empower_internal_IScioConfigurationListener_Lcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			if (cb_removeScioConfigurationListener_Lcom_brimeto_empower_internal_IScioConfigurationListener_Lcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_removeScioConfigurationListener_Lcom_brimeto_empower_internal_IScioConfigurationListener_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_RemoveScioConfigurationListener_Lcom_brimeto_empower_internal_IScioConfigurationListener_Lcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_removeScioConfigurationListener_Lcom_brimeto_empower_internal_IScioConfigurationListener_Lcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// Mirrors n_AddScioConfigurationListener: the listener and the result are borrowed
		/// handles, and both are forwarded to the managed implementation.
		/// </summary>
		static void n_RemoveScioConfigurationListener_Lcom_brimeto_empower_internal_IScioConfigurationListener_Lcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Brimeto.Empower.Internal.IAgentAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IAgentAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Brimeto.Empower.Internal.IScioConfigurationListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IScioConfigurationListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.Internal.RemoteCallResult? p1 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RemoveScioConfigurationListener (p0!, p1!);
		}

		/// <summary>
		/// Passes the listener's handle, or zero for null, to the Java remove method. The
		/// descriptor differs from the add method only in the method name.
		/// </summary>
		public unsafe void RemoveScioConfigurationListener (global::Com.Brimeto.Empower.Internal.IScioConfigurationListener? p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult? p1)
		{
			if (id_removeScioConfigurationListener_Lcom_brimeto_empower_internal_IScioConfigurationListener_Lcom_brimeto_empower_internal_RemoteCallResult_ == IntPtr.Zero)
				id_removeScioConfigurationListener_Lcom_brimeto_empower_internal_IScioConfigurationListener_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNIEnv.GetMethodID (class_ref, "removeScioConfigurationListener", "(Lcom/brimeto/empower/internal/IScioConfigurationListener;Lcom/brimeto/empower/internal/RemoteCallResult;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_removeScioConfigurationListener_Lcom_brimeto_empower_internal_IScioConfigurationListener_Lcom_brimeto_empower_internal_RemoteCallResult_, __args);
		}

		/// <summary>
		/// Delegate for Java calls of setAirplaneModeSupport: a boolean plus one object handle,
		/// with no result.
		/// </summary>
		static Delegate? cb_setAirplaneModeSupport_ZLcom_brimeto_empower_internal_RemoteCallResult_;
		IntPtr id_setAirplaneModeSupport_ZLcom_brimeto_empower_internal_RemoteCallResult_;
		static Delegate GetSetAirplaneModeSupport_ZLcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			if (cb_setAirplaneModeSupport_ZLcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_setAirplaneModeSupport_ZLcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_V) n_SetAirplaneModeSupport_ZLcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_setAirplaneModeSupport_ZLcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// Same boolean-plus-result pattern as n_NotifyAgentEnable.
		/// </summary>
		static void n_SetAirplaneModeSupport_ZLcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			global::Com.Brimeto.Empower.Internal.IAgentAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IAgentAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Brimeto.Empower.Internal.RemoteCallResult? p1 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetAirplaneModeSupport (p0, p1!);
		}

		/// <summary>
		/// Sends the flag as a Java boolean in slot zero and the RemoteCallResult handle in slot
		/// one.
		/// </summary>
		public unsafe void SetAirplaneModeSupport (bool p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult? p1)
		{
			if (id_setAirplaneModeSupport_ZLcom_brimeto_empower_internal_RemoteCallResult_ == IntPtr.Zero)
				id_setAirplaneModeSupport_ZLcom_brimeto_empower_internal_RemoteCallResult_ = JNIEnv.GetMethodID (class_ref, "setAirplaneModeSupport", "(ZLcom/brimeto/empower/internal/RemoteCallResult;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setAirplaneModeSupport_ZLcom_brimeto_empower_internal_RemoteCallResult_, __args);
		}

		/// <summary>
		/// Delegate for Java calls of setProperties, which take a HashMapWrapper handle and a
		/// RemoteCallResult handle.
		/// </summary>
		static Delegate? cb_setProperties_Lcom_brimeto_empower_internal_HashMapWrapper_Lcom_brimeto_empower_internal_RemoteCallResult_;
		IntPtr id_setProperties_Lcom_brimeto_empower_internal_HashMapWrapper_Lcom_brimeto_empower_internal_RemoteCallResult_;
		static Delegate GetSetProperties_Lcom_brimeto_empower_internal_HashMapWrapper_Lcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			if (cb_setProperties_Lcom_brimeto_empower_internal_HashMapWrapper_Lcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_setProperties_Lcom_brimeto_empower_internal_HashMapWrapper_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetProperties_Lcom_brimeto_empower_internal_HashMapWrapper_Lcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_setProperties_Lcom_brimeto_empower_internal_HashMapWrapper_Lcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// Both handles are borrowed with DoNotTransfer and wrapped as their managed peer types
		/// before the call.
		/// </summary>
		static void n_SetProperties_Lcom_brimeto_empower_internal_HashMapWrapper_Lcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Brimeto.Empower.Internal.IAgentAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IAgentAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Brimeto.Empower.Internal.HashMapWrapper? p0 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.HashMapWrapper> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.Internal.RemoteCallResult? p1 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetProperties (p0!, p1!);
		}

		/// <summary>
		/// The HashMapWrapper is sent by handle, so Java receives the same Java object that the
		/// managed wrapper refers to. A null p0 becomes a zero handle.
		/// </summary>
		public unsafe void SetProperties (global::Com.Brimeto.Empower.Internal.HashMapWrapper? p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult? p1)
		{
			if (id_setProperties_Lcom_brimeto_empower_internal_HashMapWrapper_Lcom_brimeto_empower_internal_RemoteCallResult_ == IntPtr.Zero)
				id_setProperties_Lcom_brimeto_empower_internal_HashMapWrapper_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNIEnv.GetMethodID (class_ref, "setProperties", "(Lcom/brimeto/empower/internal/HashMapWrapper;Lcom/brimeto/empower/internal/RemoteCallResult;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setProperties_Lcom_brimeto_empower_internal_HashMapWrapper_Lcom_brimeto_empower_internal_RemoteCallResult_, __args);
		}

		/// <summary>
		/// Delegate for Java calls of setVbusOnSuspend: a boolean plus one object handle, with no
		/// result.
		/// </summary>
		static Delegate? cb_setVbusOnSuspend_ZLcom_brimeto_empower_internal_RemoteCallResult_;
		IntPtr id_setVbusOnSuspend_ZLcom_brimeto_empower_internal_RemoteCallResult_;
		static Delegate GetSetVbusOnSuspend_ZLcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			if (cb_setVbusOnSuspend_ZLcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_setVbusOnSuspend_ZLcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_V) n_SetVbusOnSuspend_ZLcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_setVbusOnSuspend_ZLcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// Same boolean-plus-result pattern as the other Z-prefixed entry points.
		/// </summary>
		static void n_SetVbusOnSuspend_ZLcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			global::Com.Brimeto.Empower.Internal.IAgentAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IAgentAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Brimeto.Empower.Internal.RemoteCallResult? p1 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetVbusOnSuspend (p0, p1!);
		}

		/// <summary>
		/// The descriptor and packing match setAirplaneModeSupport, and only the method name
		/// differs.
		/// </summary>
		public unsafe void SetVbusOnSuspend (bool p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult? p1)
		{
			if (id_setVbusOnSuspend_ZLcom_brimeto_empower_internal_RemoteCallResult_ == IntPtr.Zero)
				id_setVbusOnSuspend_ZLcom_brimeto_empower_internal_RemoteCallResult_ = JNIEnv.GetMethodID (class_ref, "setVbusOnSuspend", "(ZLcom/brimeto/empower/internal/RemoteCallResult;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setVbusOnSuspend_ZLcom_brimeto_empower_internal_RemoteCallResult_, __args);
		}

		/// <summary>
		/// Delegate for Java calls of asBinder. GetAsBinderHandler builds it and caches it for all
		/// instances.
		/// </summary>
		static Delegate? cb_asBinder;
#pragma warning restore 0169

		/// <summary>
		/// Built once. The cast to _JniMarshal_PP_L means only JNIEnv and this come in, and an
		/// object handle goes out.
		/// </summary>
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
			return cb_asBinder;
		}

		/// <summary>
		/// Returns the managed implementation's IBinder to Java as a new local reference.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brimeto.Empower.Internal.IAgentAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IAgentAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}

		/// <summary>
		/// Cached method ID for asBinder, looked up against class_ref like the others.
		/// </summary>
		IntPtr id_asBinder;
		/// <summary>
		/// Uses the CallObjectMethod overload without an argument buffer, because the method takes
		/// no parameters. The IBinder wrapper adopts the returned local reference through
		/// TransferLocalRef.
		/// </summary>
		public unsafe global::Android.OS.IBinder AsBinder ()
		{
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod (Handle, id_asBinder), JniHandleOwnership.TransferLocalRef)!;
		}

	}
}
