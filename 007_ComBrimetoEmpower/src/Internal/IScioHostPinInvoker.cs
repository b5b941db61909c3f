/*
 * Lets managed code call a Java object that implements the IScioHostPin interface, and lets Java
 * call back into a managed implementation of it. Calls from managed code go through the public
 * methods. Each one looks up its JNI method ID once against class_ref, packs its arguments into a
 * stack-allocated JValue array and calls through JNIEnv. Calls from Java arrive at the static n_
 * methods, which are wrapped in delegates that the Get...Handler methods build on first request.
 * Those methods turn the raw handles into managed peers and forward to the interface. The
 * constructor validates the handle and fills class_ref before any method ID can be resolved, and
 * Dispose releases class_ref.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brimeto.Empower.Internal {
	/// <summary>
	/// Maps this managed type to the Java interface's JNI name. DoNotGenerateAcw=true tells the
	/// Android build not to emit a Java callable wrapper class for this invoker.
	/// </summary>
	[global::Android.Runtime.Register ("com/brimeto/empower/internal/IScioHostPin", DoNotGenerateAcw=true)]
	internal class IScioHostPinInvoker : global::Java.Lang.Object, global::Com.Brimeto.Empower.Internal.IScioHostPin {
		/// <summary>
		/// Global reference to the runtime class of the wrapped instance, taken from the object
		/// itself rather than the interface. It may therefore be a concrete implementing class.
		/// Every method-ID lookup below uses it, and ThresholdClass exposes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the inherited GetObject with one typed to IScioHostPin. It returns a managed peer
		/// for handle, and transfer decides whether that peer takes over the JNI reference or
		/// leaves it with the caller.
		/// </summary>
		public static new IScioHostPin GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject <Com.Brimeto.Empower.Internal.IScioHostPin> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor initializer, so a wrong handle is rejected before the base
		/// class stores it. It checks against the interface class from _members, not class_ref,
		/// which does not exist yet. On failure the message names the Java class the object really
		/// has.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.brimeto.empower.internal.IScioHostPin"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and then zeroes it, so a repeated Dispose skips the
		/// delete instead of releasing the same global reference twice. The base call comes last
		/// and handles the instance handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate(handle) is evaluated before base() runs, so the invalid-cast check happens
		/// before any ownership transfer. The body then reads the class from Handle, which the base
		/// constructor has already set.
		/// </summary>
		public IScioHostPinInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid within the current JNI
			// frame. It is promoted to a global reference for the object's lifetime, and the local
			// one is deleted at once so it does not sit in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static and shared by every invoker instance. It describes the Java interface by its JNI
		/// name and ties it to this managed type. Both java_class_ref and ThresholdType read from
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brimeto/empower/internal/IScioHostPin", typeof (IScioHostPinInvoker));

		/// <summary>
		/// Handle of the interface class itself, not the instance's class. In this class only
		/// Validate reads it, for the IsInstanceOf check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the instance's own class from class_ref to the base object, rather than the
		/// interface class held by _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed addLevelListener path. It stays null until the
		/// handler getter first runs. Warning 0169 is suppressed around the getter and the n_
		/// method because nothing in this class calls them by name.
		/// </summary>
		static Delegate cb_addLevelListener_Lcom_brimeto_empower_internal_IScioLevelListener_Lcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate only on the first call and returns the cached one after that. The
		/// cast to _JniMarshal_PPLL_V matches the shape of n_AddLevelListener: env pointer, this
		/// pointer, two object handles and no return value.
		/// </summary>
		static Delegate GetAddLevelListener_Lcom_brimeto_empower_internal_IScioLevelListener_Lcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			if (cb_addLevelListener_Lcom_brimeto_empower_internal_IScioLevelListener_Lcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_addLevelListener_Lcom_brimeto_empower_internal_IScioLevelListener_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AddLevelListener_Lcom_brimeto_empower_internal_IScioLevelListener_Lcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_addLevelListener_Lcom_brimeto_empower_internal_IScioLevelListener_Lcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// Entry point when Java invokes addLevelListener on an object that has a managed peer. All
		/// three handles use DoNotTransfer because those references belong to the calling JNI
		/// frame, and the peers must not release them.
		/// </summary>
		static void n_AddLevelListener_Lcom_brimeto_empower_internal_IScioLevelListener_Lcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Brimeto.Empower.Internal.IScioHostPin __this = global::Java.Lang.Object.GetObject<Com.Brimeto.Empower.Internal.IScioHostPin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.Internal.IScioLevelListener p0 = global::Java.Lang.Object.GetObject<Com.Brimeto.Empower.Internal.IScioLevelListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.Internal.RemoteCallResult p1 = global::Java.Lang.Object.GetObject<Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddLevelListener (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the JNI method ID. IntPtr.Zero means it has not been looked up
		/// yet. The lookup runs against class_ref, so IDs are never shared across different
		/// implementing classes.
		/// </summary>
		IntPtr id_addLevelListener_Lcom_brimeto_empower_internal_IScioLevelListener_Lcom_brimeto_empower_internal_RemoteCallResult_;
		/// <summary>
		/// Forwards to the Java addLevelListener with the exact JNI signature. A null argument is
		/// sent as a zero handle, which Java sees as null. A non-null argument is cast to
		/// Java.Lang.Object to reach its Handle, so it must be a Java-backed object or the cast
		/// throws.
		/// </summary>
		public unsafe void AddLevelListener (global::Com.Brimeto.Empower.Internal.IScioLevelListener p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult p1)
		{
			if (id_addLevelListener_Lcom_brimeto_empower_internal_IScioLevelListener_Lcom_brimeto_empower_internal_RemoteCallResult_ == IntPtr.Zero)
				id_addLevelListener_Lcom_brimeto_empower_internal_IScioLevelListener_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNIEnv.GetMethodID (class_ref, "addLevelListener", "(Lcom/brimeto/empower/internal/IScioLevelListener;Lcom/brimeto/empower/internal/RemoteCallResult;)V");
			// The JValue array is stack memory. It is only valid until this method returns, which
			// suffices because CallVoidMethod reads it synchronously.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_addLevelListener_Lcom_brimeto_empower_internal_IScioLevelListener_Lcom_brimeto_empower_internal_RemoteCallResult_, __args);
		}

		static Delegate cb_close_Lcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the other handler getters. Here _JniMarshal_PPL_V matches n_Close,
		/// which takes one object handle and returns nothing.
		/// </summary>
		static Delegate GetClose_Lcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			if (cb_close_Lcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_close_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Close_Lcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_close_Lcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// Resolves the Java receiver and its single result argument without taking ownership, then
		/// calls Close on the managed implementation.
		/// </summary>
		static void n_Close_Lcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brimeto.Empower.Internal.IScioHostPin __this = global::Java.Lang.Object.GetObject<Com.Brimeto.Empower.Internal.IScioHostPin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.Internal.RemoteCallResult p0 = global::Java.Lang.Object.GetObject<Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Close (p0);
		}
#pragma warning restore 0169

		IntPtr id_close_Lcom_brimeto_empower_internal_RemoteCallResult_;
		/// <summary>
		/// Looks up close(RemoteCallResult) once and then passes the result object's handle, or
		/// zero for null, to the Java method.
		/// </summary>
		public unsafe void Close (global::Com.Brimeto.Empower.Internal.RemoteCallResult p0)
		{
			if (id_close_Lcom_brimeto_empower_internal_RemoteCallResult_ == IntPtr.Zero)
				id_close_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNIEnv.GetMethodID (class_ref, "close", "(Lcom/brimeto/empower/internal/RemoteCallResult;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_close_Lcom_brimeto_empower_internal_RemoteCallResult_, __args);
		}

		static Delegate cb_getChannel_Lcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPL_I pairs with n_GetChannel: one object handle in, a Java int out.
		/// </summary>
		static Delegate GetGetChannel_Lcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			if (cb_getChannel_Lcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_getChannel_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetChannel_Lcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_getChannel_Lcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// The managed GetChannel result goes straight back to Java as the int return value.
		/// </summary>
		static int n_GetChannel_Lcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brimeto.Empower.Internal.IScioHostPin __this = global::Java.Lang.Object.GetObject<Com.Brimeto.Empower.Internal.IScioHostPin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.Internal.RemoteCallResult p0 = global::Java.Lang.Object.GetObject<Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetChannel (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getChannel_Lcom_brimeto_empower_internal_RemoteCallResult_;
		/// <summary>
		/// The signature ends in I, so the call goes through CallIntMethod, and whatever int Java
		/// returns is handed back unchanged.
		/// </summary>
		public unsafe int GetChannel (global::Com.Brimeto.Empower.Internal.RemoteCallResult p0)
		{
			if (id_getChannel_Lcom_brimeto_empower_internal_RemoteCallResult_ == IntPtr.Zero)
				id_getChannel_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNIEnv.GetMethodID (class_ref, "getChannel", "(Lcom/brimeto/empower/internal/RemoteCallResult;)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			int __ret = JNIEnv.CallIntMethod (Handle, id_getChannel_Lcom_brimeto_empower_internal_RemoteCallResult_, __args);
			return __ret;
		}

		static Delegate cb_getLevel_Lcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPL_Z pairs with n_GetLevel: one object handle in, a Java boolean out.
		/// </summary>
		static Delegate GetGetLevel_Lcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			if (cb_getLevel_Lcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_getLevel_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_GetLevel_Lcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_getLevel_Lcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// Returns the managed implementation's bool to Java as the JNI boolean result.
		/// </summary>
		static bool n_GetLevel_Lcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brimeto.Empower.Internal.IScioHostPin __this = global::Java.Lang.Object.GetObject<Com.Brimeto.Empower.Internal.IScioHostPin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.Internal.RemoteCallResult p0 = global::Java.Lang.Object.GetObject<Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.GetLevel (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getLevel_Lcom_brimeto_empower_internal_RemoteCallResult_;
		/// <summary>
		/// The signature ends in Z, so the call goes through CallBooleanMethod. The Java boolean
		/// becomes the C# bool returned here.
		/// </summary>
		public unsafe bool GetLevel (global::Com.Brimeto.Empower.Internal.RemoteCallResult p0)
		{
			if (id_getLevel_Lcom_brimeto_empower_internal_RemoteCallResult_ == IntPtr.Zero)
				id_getLevel_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNIEnv.GetMethodID (class_ref, "getLevel", "(Lcom/brimeto/empower/internal/RemoteCallResult;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_getLevel_Lcom_brimeto_empower_internal_RemoteCallResult_, __args);
			return __ret;
		}

		static Delegate cb_removeLevelListener_Lcom_brimeto_empower_internal_IScioLevelListener_Lcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
		/// <summary>
		/// Uses the same delegate shape as addLevelListener, because removeLevelListener also takes
		/// a listener and a result object and returns nothing.
		/// </summary>
		static Delegate GetRemoveLevelListener_Lcom_brimeto_empower_internal_IScioLevelListener_Lcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			if (cb_removeLevelListener_Lcom_brimeto_empower_internal_IScioLevelListener_Lcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_removeLevelListener_Lcom_brimeto_empower_internal_IScioLevelListener_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_RemoveLevelListener_Lcom_brimeto_empower_internal_IScioLevelListener_Lcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_removeLevelListener_Lcom_brimeto_empower_internal_IScioLevelListener_Lcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// Mirrors n_AddLevelListener. The listener handle is resolved to its managed peer before
		/// it is passed to RemoveLevelListener.
		/// </summary>
		static void n_RemoveLevelListener_Lcom_brimeto_empower_internal_IScioLevelListener_Lcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Brimeto.Empower.Internal.IScioHostPin __this = global::Java.Lang.Object.GetObject<Com.Brimeto.Empower.Internal.IScioHostPin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.Internal.IScioLevelListener p0 = global::Java.Lang.Object.GetObject<Com.Brimeto.Empower.Internal.IScioLevelListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.Internal.RemoteCallResult p1 = global::Java.Lang.Object.GetObject<Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RemoveLevelListener (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_removeLevelListener_Lcom_brimeto_empower_internal_IScioLevelListener_Lcom_brimeto_empower_internal_RemoteCallResult_;
		/// <summary>
		/// Passes the Java handle behind the listener peer, so the Java side receives the very
		/// object that the managed peer wraps.
		/// </summary>
		public unsafe void RemoveLevelListener (global::Com.Brimeto.Empower.Internal.IScioLevelListener p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult p1)
		{
			if (id_removeLevelListener_Lcom_brimeto_empower_internal_IScioLevelListener_Lcom_brimeto_empower_internal_RemoteCallResult_ == IntPtr.Zero)
				id_removeLevelListener_Lcom_brimeto_empower_internal_IScioLevelListener_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNIEnv.GetMethodID (class_ref, "removeLevelListener", "(Lcom/brimeto/empower/internal/IScioLevelListener;Lcom/brimeto/empower/internal/RemoteCallResult;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_removeLevelListener_Lcom_brimeto_empower_internal_IScioLevelListener_Lcom_brimeto_empower_internal_RemoteCallResult_, __args);
		}

		static Delegate cb_setModeHiZ_Lcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPL_V matches n_SetModeHiZ, which takes one result handle and returns
		/// nothing.
		/// </summary>
		static Delegate GetSetModeHiZ_Lcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			if (cb_setModeHiZ_Lcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_setModeHiZ_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetModeHiZ_Lcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_setModeHiZ_Lcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// Resolves the receiver and its result object without ownership transfer and calls
		/// SetModeHiZ on the managed implementation.
		/// </summary>
		static void n_SetModeHiZ_Lcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brimeto.Empower.Internal.IScioHostPin __this = global::Java.Lang.Object.GetObject<Com.Brimeto.Empower.Internal.IScioHostPin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.Internal.RemoteCallResult p0 = global::Java.Lang.Object.GetObject<Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetModeHiZ (p0);
		}
#pragma warning restore 0169

		IntPtr id_setModeHiZ_Lcom_brimeto_empower_internal_RemoteCallResult_;
		/// <summary>
		/// Takes no argument other than the result object. The call goes through the Java
		/// setModeHiZ method resolved once against class_ref.
		/// </summary>
		public unsafe void SetModeHiZ (global::Com.Brimeto.Empower.Internal.RemoteCallResult p0)
		{
			if (id_setModeHiZ_Lcom_brimeto_empower_internal_RemoteCallResult_ == IntPtr.Zero)
				id_setModeHiZ_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNIEnv.GetMethodID (class_ref, "setModeHiZ", "(Lcom/brimeto/empower/internal/RemoteCallResult;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setModeHiZ_Lcom_brimeto_empower_internal_RemoteCallResult_, __args);
		}

		static Delegate cb_setModeInput_Ljava_lang_String_ZZLcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPLZZL_V encodes setModeInput's argument order: a string handle, two
		/// booleans, then a result handle.
		/// </summary>
		static Delegate GetSetModeInput_Ljava_lang_String_ZZLcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			if (cb_setModeInput_Ljava_lang_String_ZZLcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_setModeInput_Ljava_lang_String_ZZLcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZZL_V) n_SetModeInput_Ljava_lang_String_ZZLcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_setModeInput_Ljava_lang_String_ZZLcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// The two booleans arrive as plain bools and need no conversion. The string handle is read
		/// into a managed string by JNIEnv.GetString without taking over the Java reference.
		/// </summary>
		static void n_SetModeInput_Ljava_lang_String_ZZLcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, bool p2, IntPtr native_p3)
		{
			global::Com.Brimeto.Empower.Internal.IScioHostPin __this = global::Java.Lang.Object.GetObject<Com.Brimeto.Empower.Internal.IScioHostPin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.Internal.RemoteCallResult p3 = global::Java.Lang.Object.GetObject<Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.SetModeInput (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_setModeInput_Ljava_lang_String_ZZLcom_brimeto_empower_internal_RemoteCallResult_;
		/// <summary>
		/// The argument order must match the JNI signature: string, bool, bool, result. Swapping p1
		/// and p2 would still compile, since both are booleans, but would send them to the wrong
		/// Java parameters.
		/// </summary>
		public unsafe void SetModeInput (string p0, bool p1, bool p2, global::Com.Brimeto.Empower.Internal.RemoteCallResult p3)
		{
			if (id_setModeInput_Ljava_lang_String_ZZLcom_brimeto_empower_internal_RemoteCallResult_ == IntPtr.Zero)
				id_setModeInput_Ljava_lang_String_ZZLcom_brimeto_empower_internal_RemoteCallResult_ = JNIEnv.GetMethodID (class_ref, "setModeInput", "(Ljava/lang/String;ZZLcom/brimeto/empower/internal/RemoteCallResult;)V");
			// NewString creates a Java string and a local reference the method owns. It is
			// released right after the call, so repeated calls do not fill the local reference
			// table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setModeInput_Ljava_lang_String_ZZLcom_brimeto_empower_internal_RemoteCallResult_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_setModeOutput_ZLcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPZL_V matches n_SetModeOutput, which takes a boolean and then a result
		/// handle.
		/// </summary>
		static Delegate GetSetModeOutput_ZLcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			if (cb_setModeOutput_ZLcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_setModeOutput_ZLcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_V) n_SetModeOutput_ZLcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_setModeOutput_ZLcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// The bool is forwarded as is, and the result handle is resolved to a peer without taking
		/// ownership.
		/// </summary>
		static void n_SetModeOutput_ZLcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			global::Com.Brimeto.Empower.Internal.IScioHostPin __this = global::Java.Lang.Object.GetObject<Com.Brimeto.Empower.Internal.IScioHostPin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.Internal.RemoteCallResult p1 = global::Java.Lang.Object.GetObject<Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetModeOutput (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_setModeOutput_ZLcom_brimeto_empower_internal_RemoteCallResult_;
		/// <summary>
		/// The boolean goes first, then the result object, matching the signature
		/// (ZLcom/.../RemoteCallResult;)V.
		/// </summary>
		public unsafe void SetModeOutput (bool p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult p1)
		{
			if (id_setModeOutput_ZLcom_brimeto_empower_internal_RemoteCallResult_ == IntPtr.Zero)
				id_setModeOutput_ZLcom_brimeto_empower_internal_RemoteCallResult_ = JNIEnv.GetMethodID (class_ref, "setModeOutput", "(ZLcom/brimeto/empower/internal/RemoteCallResult;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setModeOutput_ZLcom_brimeto_empower_internal_RemoteCallResult_, __args);
		}

		static Delegate cb_setOutputLevel_ZLcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
		/// <summary>
		/// Same delegate shape as setModeOutput, since setOutputLevel also takes a boolean and a
		/// result object.
		/// </summary>
		static Delegate GetSetOutputLevel_ZLcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			if (cb_setOutputLevel_ZLcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_setOutputLevel_ZLcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_V) n_SetOutputLevel_ZLcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_setOutputLevel_ZLcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// Forwards the Java call to the managed SetOutputLevel with the bool unchanged.
		/// </summary>
		static void n_SetOutputLevel_ZLcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			global::Com.Brimeto.Empower.Internal.IScioHostPin __this = global::Java.Lang.Object.GetObject<Com.Brimeto.Empower.Internal.IScioHostPin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.Internal.RemoteCallResult p1 = global::Java.Lang.Object.GetObject<Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetOutputLevel (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_setOutputLevel_ZLcom_brimeto_empower_internal_RemoteCallResult_;
		/// <summary>
		/// Same argument packing as SetModeOutput but a different Java method, setOutputLevel, with
		/// its own cached method ID.
		/// </summary>
		public unsafe void SetOutputLevel (bool p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult p1)
		{
			if (id_setOutputLevel_ZLcom_brimeto_empower_internal_RemoteCallResult_ == IntPtr.Zero)
				id_setOutputLevel_ZLcom_brimeto_empower_internal_RemoteCallResult_ = JNIEnv.GetMethodID (class_ref, "setOutputLevel", "(ZLcom/brimeto/empower/internal/RemoteCallResult;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setOutputLevel_ZLcom_brimeto_empower_internal_RemoteCallResult_, __args);
		}

		static Delegate cb_asBinder;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PP_L matches n_AsBinder: no arguments beyond env and this, and an object
		/// handle as the result.
		/// </summary>
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
			return cb_asBinder;
		}

		/// <summary>
		/// Converts the managed IBinder result into a new local JNI reference, which the JNI return
		/// path hands to the Java caller.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brimeto.Empower.Internal.IScioHostPin __this = global::Java.Lang.Object.GetObject<Com.Brimeto.Empower.Internal.IScioHostPin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}
#pragma warning restore 0169

		IntPtr id_asBinder;
		/// <summary>
		/// CallObjectMethod returns a local reference. TransferLocalRef gives it to the returned
		/// peer, so that peer takes ownership and releases it, and this method does not delete it
		/// itself.
		/// </summary>
		public unsafe global::Android.OS.IBinder AsBinder ()
		{
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			return global::Java.Lang.Object.GetObject<Android.OS.IBinder> (JNIEnv.CallObjectMethod  (Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
		}

	}
}
