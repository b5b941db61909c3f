/*
 * Exposes the Java IAgentAdapter$Stub class and its nested Proxy class to managed code.
 * AgentAdapterStub is abstract: a managed subclass supplies the twelve abstract operations, and
 * when Java calls one on that subclass the runtime uses the handler named in the method's Register
 * attribute, whose static n_ method wraps the JNI handles and calls the override. Calls that go
 * the other way, namely AsBinder, AsInterface, OnTransact and every Proxy member, pack their
 * arguments into a stack array of JniArgumentValue and invoke the Java method through a static
 * JniPeerMembers cache keyed by name and signature. The outer class and Proxy each hold their own
 * _members and their own cb_ delegate fields, which are filled on first lookup and then reused.
 */
using System;
using Android.Runtime;
using Android.OS;
using Java.Interop;

namespace Com.Brimeto.Empower.Internal {

	/// <summary>
	/// Binds this managed type to the Java IAgentAdapter$Stub class. DoNotGenerateAcw=true means
	/// the Java class is expected to exist already, so no Java wrapper class is produced for this
	/// type itself.
	/// </summary>
	[global::Android.Runtime.Register ("com/brimeto/empower/internal/IAgentAdapter$Stub", DoNotGenerateAcw=true)]
	public abstract class AgentAdapterStub : global::Android.OS.Binder, global::Com.Brimeto.Empower.Internal.IAgentAdapter {

		/// <summary>
		/// JNI class handle of the Java stub class, read from the shared _members cache. The new
		/// modifier hides class_ref inherited from the base type, so code in this class gets its
		/// own Java class and not Binder's.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this type's member cache, so the invoke and StartCreateInstance calls
		/// below look up method IDs on the Java stub class rather than on android.os.Binder.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, names the Java class and managed type that mark where this binding
		/// ends, so the runtime can tell an object of exactly this type from one of a managed
		/// subclass when it dispatches a call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass; both read from the same _members, which keeps the
		/// pair consistent with each other.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer says whether
		/// this wrapper takes over the JNI reference or leaves it with the caller.
		/// </summary>
		protected AgentAdapterStub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates the Java object for a managed subclass. The base constructor gets IntPtr.Zero,
		/// so no Java object is attached when the body starts.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe AgentAdapterStub () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be set here when the Java side created the object first and the
			// runtime is attaching this managed peer to it; in that case no second Java object is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates a Java object for the runtime type of this instance, not for
			// AgentAdapterStub, so a subclass with its own Java class gets an object of that
			// class. The ()V signature picks the no-argument constructor.
			var __info = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// Links the new local reference to this peer before the Java constructor runs, so if
			// that constructor calls overridden methods the runtime can already find the managed
			// object for the handle.
			SetHandle (__info.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object allocated above; this step needs
			// StartCreateInstance and SetHandle to have happened first, in that order.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached callback delegate for asBinder. It stays null until GetAsBinderHandler first runs
		/// and is reused for every later lookup.
		/// </summary>
		static Delegate cb_asBinder;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given as the third argument of the Register
		/// attribute on AsBinder, so its name must stay in step with that string. It wraps
		/// n_AsBinder in a _JniMarshal_PP_L delegate once and returns the cached one after that.
		/// </summary>
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
			return cb_asBinder;
		}

		/// <summary>
		/// Entry point Java reaches when asBinder is called on an object whose managed subclass
		/// overrides AsBinder; it returns a JNI reference rather than a managed object.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java this reference. DoNotTransfer leaves that
			// reference owned by the JNI call frame, so this wrapper must not release it.
			global::Com.Brimeto.Empower.Internal.AgentAdapterStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.AgentAdapterStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the Java object behind the binder, which Java then
			// owns; a null binder becomes IntPtr.Zero.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java asBinder method on this object and wraps what it returns as an IBinder.
		/// </summary>
		[Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
		public virtual unsafe global::Android.OS.IBinder AsBinder ()
		{
			// Key into _members.InstanceMethods made of the Java method name and its JNI
			// signature; the method ID is resolved under this key, so the string must match the
			// Java method exactly or the lookup fails.
			const string __id = "asBinder.()Landroid/os/IBinder;";
			try {
				// asBinder takes no arguments, so null is passed in place of an argument array.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef moves the returned local reference into the wrapper, which
				// takes care of releasing it; a null Java result gives a null IBinder.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Static helper that turns an IBinder into an IAgentAdapter by calling the static Java
		/// asInterface method; the result is whatever managed wrapper the runtime maps the returned
		/// Java object to.
		/// </summary>
		[Register ("asInterface", "(Landroid/os/IBinder;)Lcom/brimeto/empower/internal/IAgentAdapter;", "")]
		public static unsafe global::Com.Brimeto.Empower.Internal.IAgentAdapter AsInterface (global::Android.OS.IBinder p0)
		{
			const string __id = "asInterface.(Landroid/os/IBinder;)Lcom/brimeto/empower/internal/IAgentAdapter;";
			try {
				// One argument slot on the stack. stackalloc memory lives until this method
				// returns, which covers the JNI call below, and needs no freeing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null binder reaches Java as a null reference. The cast to Java.Lang.Object
				// means a non-null p0 must be a Java.Lang.Object; any other IBinder implementation
				// throws InvalidCastException here, before Java is called.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// StaticMethods is used because asInterface is static on the Java class, so no
				// instance goes with the call.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Ownership of the returned local reference moves into the wrapper; a null Java
				// result yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IAgentAdapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed binder reachable until the JNI call has finished, so
				// collection cannot release its handle while Java is still using the argument.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for onTransact, created on first request.
		/// </summary>
		static Delegate cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on OnTransact; builds a _JniMarshal_PPILLI_Z delegate
		/// around the native entry once and returns the cached one on later calls.
		/// </summary>
		static Delegate GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == null)
				cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILLI_Z) n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I);
			return cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Java-to-managed entry for onTransact: the two int arguments arrive as plain values, the
		/// two Parcel references are wrapped, and the bool from the override goes straight back to
		/// Java.
		/// </summary>
		static bool n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, int p3)
		{
			global::Com.Brimeto.Empower.Internal.AgentAdapterStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.AgentAdapterStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both Parcel wrappers use DoNotTransfer, so the Java caller keeps owning the parcels;
			// a null reference reaches the override as a null Parcel.
			global::Android.OS.Parcel p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Calls OnTransact on the managed peer, which for a subclass that overrides it runs
			// that override.
			bool __ret = __this.OnTransact (p0, p1, p2, p3);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java onTransact. Its signature matches android.os.Binder.onTransact, whose
		/// four parameters are the transaction code, the data parcel, the reply parcel and the
		/// flags, in that order.
		/// </summary>
		[Register ("onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", "GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe bool OnTransact (int p0, global::Android.OS.Parcel p1, global::Android.OS.Parcel p2, int p3)
		{
			const string __id = "onTransact.(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z";
			try {
				// Four slots, one per Java parameter; their order must match the parameter order
				// in the signature held in __id.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Ints are passed by value, so p0 and p3 need no KeepAlive below.
				__args [0] = new JniArgumentValue (p0);
				// A null parcel is sent to Java as a null reference; a non-null one is cast to
				// Java.Lang.Object only to read its handle.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3);
				// The Java boolean comes back already converted, so the result needs no reference
				// handling.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Only the two Parcel arguments hold JNI handles, so only they are kept alive
				// until the call returns.
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Cached callback delegate for addScioConfigurationListener; null until its handler is
		/// first requested.
		/// </summary>
		static Delegate cb_addScioConfigurationListener_Lcom_brimeto_empower_internal_IScioConfigurationListener_Lcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by this exact name from the Register attribute on
		/// AddScioConfigurationListener; wraps the native entry in a _JniMarshal_PPLL_V delegate
		/// once and then returns the cached one.
		/// </summary>
		static Delegate GetAddScioConfigurationListener_Lcom_brimeto_empower_internal_IScioConfigurationListener_Lcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			if (cb_addScioConfigurationListener_Lcom_brimeto_empower_internal_IScioConfigurationListener_Lcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_addScioConfigurationListener_Lcom_brimeto_empower_internal_IScioConfigurationListener_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AddScioConfigurationListener_Lcom_brimeto_empower_internal_IScioConfigurationListener_Lcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_addScioConfigurationListener_Lcom_brimeto_empower_internal_IScioConfigurationListener_Lcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// Java-to-managed path for addScioConfigurationListener: wraps this, the listener and the
		/// RemoteCallResult, then calls the subclass implementation; nothing goes back to Java.
		/// </summary>
		static void n_AddScioConfigurationListener_Lcom_brimeto_empower_internal_IScioConfigurationListener_Lcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Brimeto.Empower.Internal.AgentAdapterStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.AgentAdapterStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener reference is wrapped as the IScioConfigurationListener interface;
			// DoNotTransfer leaves the reference with the Java caller, and a null reference
			// arrives as null.
			global::Com.Brimeto.Empower.Internal.IScioConfigurationListener p0 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IScioConfigurationListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.Internal.RemoteCallResult p1 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddScioConfigurationListener (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract, so a concrete subclass must supply it. Like each of the twelve abstract
		/// operations here, its last parameter is a RemoteCallResult handed over from the Java
		/// caller.
		/// </summary>
		[Register ("addScioConfigurationListener", "(Lcom/brimeto/empower/internal/IScioConfigurationListener;Lcom/brimeto/empower/internal/RemoteCallResult;)V", "GetAddScioConfigurationListener_Lcom_brimeto_empower_internal_IScioConfigurationListener_Lcom_brimeto_empower_internal_RemoteCallResult_Handler")]
		public abstract void AddScioConfigurationListener (global::Com.Brimeto.Empower.Internal.IScioConfigurationListener p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult p1);

		/// <summary>
		/// Cached callback delegate for clearProperties.
		/// </summary>
		static Delegate cb_clearProperties_Lcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the _JniMarshal_PPL_V delegate for clearProperties on first use and reuses it
		/// afterwards; the name must match the Register attribute below.
		/// </summary>
		static Delegate GetClearProperties_Lcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			if (cb_clearProperties_Lcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_clearProperties_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ClearProperties_Lcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_clearProperties_Lcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// Wraps this and the single RemoteCallResult argument, then calls ClearProperties; the
		/// method returns nothing to Java.
		/// </summary>
		static void n_ClearProperties_Lcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brimeto.Empower.Internal.AgentAdapterStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.AgentAdapterStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.Internal.RemoteCallResult p0 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ClearProperties (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract operation whose only parameter is a RemoteCallResult; an implementation
		/// receives null when Java passed a null reference.
		/// </summary>
		[Register ("clearProperties", "(Lcom/brimeto/empower/internal/RemoteCallResult;)V", "GetClearProperties_Lcom_brimeto_empower_internal_RemoteCallResult_Handler")]
		public abstract void ClearProperties (global::Com.Brimeto.Empower.Internal.RemoteCallResult p0);

		/// <summary>
		/// Cached callback delegate for getScioConfigurations.
		/// </summary>
		static Delegate cb_getScioConfigurations_ILcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the _JniMarshal_PPIL_L delegate for getScioConfigurations on first request; the
		/// name must match the Register attribute below.
		/// </summary>
		static Delegate GetGetScioConfigurations_ILcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			if (cb_getScioConfigurations_ILcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_getScioConfigurations_ILcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_GetScioConfigurations_ILcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_getScioConfigurations_ILcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// Java-to-managed entry for getScioConfigurations: the int arrives as a plain value, and
		/// the managed array from the override is turned into a Java array whose reference goes
		/// back to Java.
		/// </summary>
		static IntPtr n_GetScioConfigurations_ILcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Brimeto.Empower.Internal.AgentAdapterStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.AgentAdapterStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.Internal.RemoteCallResult p1 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.ScioConfiguration[] __ret = __this.GetScioConfigurations (p0, p1);
			// JNIEnv.NewArray builds a new Java ScioConfiguration array holding each element's
			// Java object, so replacing elements of the managed array after the return does not
			// change what Java received.
			return global::Android.Runtime.JNIEnv.NewArray (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract: the int is passed through from Java as it arrived, and the array the
		/// implementation returns becomes the Java return value.
		/// </summary>
		[Register ("getScioConfigurations", "(ILcom/brimeto/empower/internal/RemoteCallResult;)[Lcom/brimeto/empower/ScioConfiguration;", "GetGetScioConfigurations_ILcom_brimeto_empower_internal_RemoteCallResult_Handler")]
		public abstract global::Com.Brimeto.Empower.ScioConfiguration[] GetScioConfigurations (int p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult p1);

		/// <summary>
		/// Cached callback delegate for getStatus.
		/// </summary>
		static Delegate cb_getStatus_Lcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the _JniMarshal_PPL_L delegate for getStatus once; the name must match the
		/// Register attribute below.
		/// </summary>
		static Delegate GetGetStatus_Lcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			if (cb_getStatus_Lcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_getStatus_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetStatus_Lcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_getStatus_Lcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// Java-to-managed entry for getStatus: wraps this and the RemoteCallResult, calls the
		/// override and hands the resulting ModuleStatus back as a JNI reference.
		/// </summary>
		static IntPtr n_GetStatus_Lcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brimeto.Empower.Internal.AgentAdapterStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.AgentAdapterStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.Internal.RemoteCallResult p0 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.ModuleStatus __ret = __this.GetStatus (p0);
			// Returns a new local reference to the ModuleStatus Java object, or IntPtr.Zero when
			// the implementation returns null.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract operation that must return a ModuleStatus; Java receives that object's Java
		/// peer.
		/// </summary>
		[Register ("getStatus", "(Lcom/brimeto/empower/internal/RemoteCallResult;)Lcom/brimeto/empower/ModuleStatus;", "GetGetStatus_Lcom_brimeto_empower_internal_RemoteCallResult_Handler")]
		public abstract global::Com.Brimeto.Empower.ModuleStatus GetStatus (global::Com.Brimeto.Empower.Internal.RemoteCallResult p0);

		/// <summary>
		/// Cached callback delegate for notifyAgentEnable.
		/// </summary>
		static Delegate cb_notifyAgentEnable_ZLcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the _JniMarshal_PPZL_V delegate for notifyAgentEnable on first request and
		/// returns it from then on.
		/// </summary>
		static Delegate GetNotifyAgentEnable_ZLcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			if (cb_notifyAgentEnable_ZLcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_notifyAgentEnable_ZLcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_V) n_NotifyAgentEnable_ZLcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_notifyAgentEnable_ZLcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// The Java boolean arrives already as a bool through the delegate type, so only the
		/// RemoteCallResult needs wrapping before the override is called.
		/// </summary>
		static void n_NotifyAgentEnable_ZLcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			global::Com.Brimeto.Empower.Internal.AgentAdapterStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.AgentAdapterStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.Internal.RemoteCallResult p1 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.NotifyAgentEnable (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract: receives a bool and a RemoteCallResult from Java and returns nothing.
		/// </summary>
		[Register ("notifyAgentEnable", "(ZLcom/brimeto/empower/internal/RemoteCallResult;)V", "GetNotifyAgentEnable_ZLcom_brimeto_empower_internal_RemoteCallResult_Handler")]
		public abstract void NotifyAgentEnable (bool p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult p1);

		/// <summary>
		/// Cached callback delegate for notifyUnrecoverableError.
		/// </summary>
		static Delegate cb_notifyUnrecoverableError_Ljava_lang_String_Ljava_lang_String_Lcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the _JniMarshal_PPLLL_V delegate for notifyUnrecoverableError once; the name
		/// must match the Register attribute below.
		/// </summary>
		static Delegate GetNotifyUnrecoverableError_Ljava_lang_String_Ljava_lang_String_Lcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			if (cb_notifyUnrecoverableError_Ljava_lang_String_Ljava_lang_String_Lcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_notifyUnrecoverableError_Ljava_lang_String_Ljava_lang_String_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_NotifyUnrecoverableError_Ljava_lang_String_Ljava_lang_String_Lcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_notifyUnrecoverableError_Ljava_lang_String_Ljava_lang_String_Lcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// Java-to-managed entry for notifyUnrecoverableError: two string references and a
		/// RemoteCallResult are converted, then the override is called.
		/// </summary>
		static void n_NotifyUnrecoverableError_Ljava_lang_String_Ljava_lang_String_Lcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Brimeto.Empower.Internal.AgentAdapterStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.AgentAdapterStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each Java string is copied into a managed string; DoNotTransfer leaves the Java
			// references with the caller, and a null reference yields a null string.
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.Internal.RemoteCallResult p2 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.NotifyUnrecoverableError (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract: takes two strings and a RemoteCallResult; either string may be null if Java
		/// passed null.
		/// </summary>
		[Register ("notifyUnrecoverableError", "(Ljava/lang/String;Ljava/lang/String;Lcom/brimeto/empower/internal/RemoteCallResult;)V", "GetNotifyUnrecoverableError_Ljava_lang_String_Ljava_lang_String_Lcom_brimeto_empower_internal_RemoteCallResult_Handler")]
		public abstract void NotifyUnrecoverableError (string p0, string p1, global::Com.Brimeto.Empower.Internal.RemoteCallResult p2);

		/// <summary>
		/// Cached callback delegate for registerScioConfiguration.
		/// </summary>
		static Delegate cb_registerScioConfiguration_Lcom_brimeto_empower_ScioConfiguration_Lcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the _JniMarshal_PPLL_L delegate for registerScioConfiguration on first request;
		/// the name must match the Register attribute below.
		/// </summary>
		static Delegate GetRegisterScioConfiguration_Lcom_brimeto_empower_ScioConfiguration_Lcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			if (cb_registerScioConfiguration_Lcom_brimeto_empower_ScioConfiguration_Lcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_registerScioConfiguration_Lcom_brimeto_empower_ScioConfiguration_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_RegisterScioConfiguration_Lcom_brimeto_empower_ScioConfiguration_Lcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_registerScioConfiguration_Lcom_brimeto_empower_ScioConfiguration_Lcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// Java-to-managed entry for registerScioConfiguration: wraps the ScioConfiguration and
		/// RemoteCallResult, calls the override and returns its IScioHostPin as a JNI reference.
		/// </summary>
		static IntPtr n_RegisterScioConfiguration_Lcom_brimeto_empower_ScioConfiguration_Lcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Brimeto.Empower.Internal.AgentAdapterStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.AgentAdapterStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.ScioConfiguration p0 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.ScioConfiguration> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.Internal.RemoteCallResult p1 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.Internal.IScioHostPin __ret = __this.RegisterScioConfiguration (p0, p1);
			// The IScioHostPin from the override goes back as a new local reference; null becomes
			// IntPtr.Zero.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract: takes a ScioConfiguration and a RemoteCallResult and returns an IScioHostPin,
		/// whose Java object is what the Java caller receives.
		/// </summary>
		[Register ("registerScioConfiguration", "(Lcom/brimeto/empower/ScioConfiguration;Lcom/brimeto/empower/internal/RemoteCallResult;)Lcom/brimeto/empower/internal/IScioHostPin;", "GetRegisterScioConfiguration_Lcom_brimeto_empower_ScioConfiguration_Lcom_brimeto_empower_internal_RemoteCallResult_Handler")]
		public abstract global::Com.Brimeto.Empower.Internal.IScioHostPin RegisterScioConfiguration (global::Com.Brimeto.Empower.ScioConfiguration p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult p1);

		/// <summary>
		/// Cached callback delegate for release.
		/// </summary>
		static Delegate cb_release_Lcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the _JniMarshal_PPL_V delegate for release once; the name must match the
		/// Register attribute below.
		/// </summary>
		static Delegate GetRelease_Lcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			if (cb_release_Lcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_release_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Release_Lcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_release_Lcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// Wraps this and the RemoteCallResult argument, then calls Release; nothing is returned to
		/// Java.
		/// </summary>
		static void n_Release_Lcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brimeto.Empower.Internal.AgentAdapterStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.AgentAdapterStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.Internal.RemoteCallResult p0 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Release (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract operation whose only parameter is a RemoteCallResult.
		/// </summary>
		[Register ("release", "(Lcom/brimeto/empower/internal/RemoteCallResult;)V", "GetRelease_Lcom_brimeto_empower_internal_RemoteCallResult_Handler")]
		public abstract void Release (global::Com.Brimeto.Empower.Internal.RemoteCallResult p0);

		/// <summary>
		/// Cached callback delegate for removeScioConfigurationListener.
		/// </summary>
		static Delegate cb_removeScioConfigurationListener_Lcom_brimeto_empower_internal_IScioConfigurationListener_Lcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the _JniMarshal_PPLL_V delegate for removeScioConfigurationListener once; the
		/// name must match the Register attribute below.
		/// </summary>
		static Delegate GetRemoveScioConfigurationListener_Lcom_brimeto_empower_internal_IScioConfigurationListener_Lcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			if (cb_removeScioConfigurationListener_Lcom_brimeto_empower_internal_IScioConfigurationListener_Lcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_removeScioConfigurationListener_Lcom_brimeto_empower_internal_IScioConfigurationListener_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_RemoveScioConfigurationListener_Lcom_brimeto_empower_internal_IScioConfigurationListener_Lcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_removeScioConfigurationListener_Lcom_brimeto_empower_internal_IScioConfigurationListener_Lcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// Java-to-managed path for removeScioConfigurationListener, built the same way as the add
		/// path: wrap the listener and RemoteCallResult, then call the override.
		/// </summary>
		static void n_RemoveScioConfigurationListener_Lcom_brimeto_empower_internal_IScioConfigurationListener_Lcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Brimeto.Empower.Internal.AgentAdapterStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.AgentAdapterStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.Internal.IScioConfigurationListener p0 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IScioConfigurationListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.Internal.RemoteCallResult p1 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RemoveScioConfigurationListener (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract counterpart of AddScioConfigurationListener with the same parameter types.
		/// </summary>
		[Register ("removeScioConfigurationListener", "(Lcom/brimeto/empower/internal/IScioConfigurationListener;Lcom/brimeto/empower/internal/RemoteCallResult;)V", "GetRemoveScioConfigurationListener_Lcom_brimeto_empower_internal_IScioConfigurationListener_Lcom_brimeto_empower_internal_RemoteCallResult_Handler")]
		public abstract void RemoveScioConfigurationListener (global::Com.Brimeto.Empower.Internal.IScioConfigurationListener p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult p1);

		/// <summary>
		/// Cached callback delegate for setAirplaneModeSupport.
		/// </summary>
		static Delegate cb_setAirplaneModeSupport_ZLcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the _JniMarshal_PPZL_V delegate for setAirplaneModeSupport once; the name must
		/// match the Register attribute below.
		/// </summary>
		static Delegate GetSetAirplaneModeSupport_ZLcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			if (cb_setAirplaneModeSupport_ZLcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_setAirplaneModeSupport_ZLcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_V) n_SetAirplaneModeSupport_ZLcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_setAirplaneModeSupport_ZLcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// The bool arrives as a plain value; only the RemoteCallResult is wrapped before calling
		/// the override.
		/// </summary>
		static void n_SetAirplaneModeSupport_ZLcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			global::Com.Brimeto.Empower.Internal.AgentAdapterStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.AgentAdapterStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.Internal.RemoteCallResult p1 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetAirplaneModeSupport (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract: receives a bool and a RemoteCallResult and returns nothing.
		/// </summary>
		[Register ("setAirplaneModeSupport", "(ZLcom/brimeto/empower/internal/RemoteCallResult;)V", "GetSetAirplaneModeSupport_ZLcom_brimeto_empower_internal_RemoteCallResult_Handler")]
		public abstract void SetAirplaneModeSupport (bool p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult p1);

		/// <summary>
		/// Cached callback delegate for setProperties.
		/// </summary>
		static Delegate cb_setProperties_Lcom_brimeto_empower_internal_HashMapWrapper_Lcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the _JniMarshal_PPLL_V delegate for setProperties once; the name must match the
		/// Register attribute below.
		/// </summary>
		static Delegate GetSetProperties_Lcom_brimeto_empower_internal_HashMapWrapper_Lcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			if (cb_setProperties_Lcom_brimeto_empower_internal_HashMapWrapper_Lcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_setProperties_Lcom_brimeto_empower_internal_HashMapWrapper_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetProperties_Lcom_brimeto_empower_internal_HashMapWrapper_Lcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_setProperties_Lcom_brimeto_empower_internal_HashMapWrapper_Lcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// Java-to-managed entry for setProperties: wraps the HashMapWrapper and the
		/// RemoteCallResult without taking their references, then calls the override.
		/// </summary>
		static void n_SetProperties_Lcom_brimeto_empower_internal_HashMapWrapper_Lcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Brimeto.Empower.Internal.AgentAdapterStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.AgentAdapterStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.Internal.HashMapWrapper p0 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.HashMapWrapper> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.Internal.RemoteCallResult p1 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetProperties (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract: receives a HashMapWrapper, null if Java passed null, and a RemoteCallResult.
		/// </summary>
		[Register ("setProperties", "(Lcom/brimeto/empower/internal/HashMapWrapper;Lcom/brimeto/empower/internal/RemoteCallResult;)V", "GetSetProperties_Lcom_brimeto_empower_internal_HashMapWrapper_Lcom_brimeto_empower_internal_RemoteCallResult_Handler")]
		public abstract void SetProperties (global::Com.Brimeto.Empower.Internal.HashMapWrapper p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult p1);

		/// <summary>
		/// Cached callback delegate for setVbusOnSuspend.
		/// </summary>
		static Delegate cb_setVbusOnSuspend_ZLcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the _JniMarshal_PPZL_V delegate for setVbusOnSuspend once; the name must match
		/// the Register attribute below.
		/// </summary>
		static Delegate GetSetVbusOnSuspend_ZLcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			if (cb_setVbusOnSuspend_ZLcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_setVbusOnSuspend_ZLcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_V) n_SetVbusOnSuspend_ZLcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_setVbusOnSuspend_ZLcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// The bool arrives as a plain value; only the RemoteCallResult is wrapped before calling
		/// the override.
		/// </summary>
		static void n_SetVbusOnSuspend_ZLcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			global::Com.Brimeto.Empower.Internal.AgentAdapterStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.AgentAdapterStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.Internal.RemoteCallResult p1 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetVbusOnSuspend (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract: receives a bool and a RemoteCallResult and returns nothing.
		/// </summary>
		[Register ("setVbusOnSuspend", "(ZLcom/brimeto/empower/internal/RemoteCallResult;)V", "GetSetVbusOnSuspend_ZLcom_brimeto_empower_internal_RemoteCallResult_Handler")]
		public abstract void SetVbusOnSuspend (bool p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult p1);

		/// <summary>
		/// Static cache of the Java stub class and its method IDs, built from the Java class name
		/// and this managed type; every property above that reports the class, the constructor and
		/// each invoke call read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brimeto/empower/internal/IAgentAdapter$Stub", typeof (AgentAdapterStub));

			/// <summary>
			/// Managed wrapper for the nested Java IAgentAdapter$Stub$Proxy class. Unlike the outer
			/// stub it is concrete: each IAgentAdapter member is a virtual method that calls the
			/// Java method of the same name on the wrapped object.
			/// </summary>
			[global::Android.Runtime.Register ("com/brimeto/empower/internal/IAgentAdapter$Stub$Proxy", DoNotGenerateAcw=true)]
		public class Proxy : global::Java.Lang.Object, global::Com.Brimeto.Empower.Internal.IAgentAdapter {

			/// <summary>
			/// Resolves through Proxy's own _members, which names the Proxy Java class, not the
			/// outer stub's.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Inside Proxy the name _members refers to Proxy._members, so each call in this class
			/// is resolved against the Proxy Java class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class that marks where this binding ends, used by the runtime together with
			/// ThresholdType when dispatching calls.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type matching ThresholdClass, also read from Proxy._members.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The only constructor: it wraps a Java Proxy object that already exists, so managed
			/// code here cannot create a new Java Proxy.
			/// </summary>
			protected Proxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Asks the Java object for its interface descriptor and copies it into a managed
			/// string.
			/// </summary>
			public virtual unsafe string InterfaceDescriptor {
				[Register ("getInterfaceDescriptor", "()Ljava/lang/String;", "GetGetInterfaceDescriptorHandler")]
				get {
					// Lookup key made of the Java getter name and signature; it must match the
					// Java method exactly.
					const string __id = "getInterfaceDescriptor.()Ljava/lang/String;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// TransferLocalRef lets GetString release the returned local reference
						// after copying; a null Java string gives null.
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Cached callback delegate for getInterfaceDescriptor, for a managed subclass of Proxy
			/// that overrides InterfaceDescriptor.
			/// </summary>
			static Delegate cb_getInterfaceDescriptor;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on the InterfaceDescriptor getter; builds the
			/// _JniMarshal_PP_L delegate once.
			/// </summary>
			static Delegate GetGetInterfaceDescriptorHandler ()
			{
				if (cb_getInterfaceDescriptor == null)
					cb_getInterfaceDescriptor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInterfaceDescriptor);
				return cb_getInterfaceDescriptor;
			}

			/// <summary>
			/// Reads the managed override of InterfaceDescriptor and returns it to Java as a new
			/// Java string reference.
			/// </summary>
			static IntPtr n_GetInterfaceDescriptor (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Brimeto.Empower.Internal.AgentAdapterStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.AgentAdapterStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.InterfaceDescriptor);
			}
#pragma warning restore 0169

			/// <summary>
			/// Proxy keeps its own callback caches, separate from the outer fields with the same
			/// names, because its handlers wrap Proxy's n_ methods, which expect a Proxy as this.
			/// </summary>
			static Delegate cb_addScioConfigurationListener_Lcom_brimeto_empower_internal_IScioConfigurationListener_Lcom_brimeto_empower_internal_RemoteCallResult_;
			static Delegate cb_asBinder;
			static Delegate cb_clearProperties_Lcom_brimeto_empower_internal_RemoteCallResult_;
			static Delegate cb_getScioConfigurations_ILcom_brimeto_empower_internal_RemoteCallResult_;
			static Delegate cb_getStatus_Lcom_brimeto_empower_internal_RemoteCallResult_;
			static Delegate cb_notifyAgentEnable_ZLcom_brimeto_empower_internal_RemoteCallResult_;
			static Delegate cb_notifyUnrecoverableError_Ljava_lang_String_Ljava_lang_String_Lcom_brimeto_empower_internal_RemoteCallResult_;
			static Delegate cb_registerScioConfiguration_Lcom_brimeto_empower_ScioConfiguration_Lcom_brimeto_empower_internal_RemoteCallResult_;
			static Delegate cb_release_Lcom_brimeto_empower_internal_RemoteCallResult_;
			static Delegate cb_removeScioConfigurationListener_Lcom_brimeto_empower_internal_IScioConfigurationListener_Lcom_brimeto_empower_internal_RemoteCallResult_;
			static Delegate cb_setAirplaneModeSupport_ZLcom_brimeto_empower_internal_RemoteCallResult_;
			static Delegate cb_setProperties_Lcom_brimeto_empower_internal_HashMapWrapper_Lcom_brimeto_empower_internal_RemoteCallResult_;
			static Delegate cb_setVbusOnSuspend_ZLcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
			/// <summary>
			/// Same role as the outer handler of this name, but the delegate wraps Proxy's own
			/// native entry.
			/// </summary>
			static Delegate GetAddScioConfigurationListener_Lcom_brimeto_empower_internal_IScioConfigurationListener_Lcom_brimeto_empower_internal_RemoteCallResult_Handler ()
			{
				if (cb_addScioConfigurationListener_Lcom_brimeto_empower_internal_IScioConfigurationListener_Lcom_brimeto_empower_internal_RemoteCallResult_ == null)
					cb_addScioConfigurationListener_Lcom_brimeto_empower_internal_IScioConfigurationListener_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AddScioConfigurationListener_Lcom_brimeto_empower_internal_IScioConfigurationListener_Lcom_brimeto_empower_internal_RemoteCallResult_);
				return cb_addScioConfigurationListener_Lcom_brimeto_empower_internal_IScioConfigurationListener_Lcom_brimeto_empower_internal_RemoteCallResult_;
			}

			/// <summary>
			/// Wraps native__this as AgentAdapterStub.Proxy, then the listener and
			/// RemoteCallResult, and calls the Proxy method, which a subclass may override.
			/// </summary>
			static void n_AddScioConfigurationListener_Lcom_brimeto_empower_internal_IScioConfigurationListener_Lcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Brimeto.Empower.Internal.AgentAdapterStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.AgentAdapterStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Brimeto.Empower.Internal.IScioConfigurationListener p0 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IScioConfigurationListener> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Brimeto.Empower.Internal.RemoteCallResult p1 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.AddScioConfigurationListener (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Sends the listener and RemoteCallResult to the Java method of the same name with a
			/// virtual call; nothing is returned.
			/// </summary>
			[Register ("addScioConfigurationListener", "(Lcom/brimeto/empower/internal/IScioConfigurationListener;Lcom/brimeto/empower/internal/RemoteCallResult;)V", "GetAddScioConfigurationListener_Lcom_brimeto_empower_internal_IScioConfigurationListener_Lcom_brimeto_empower_internal_RemoteCallResult_Handler")]
			public virtual unsafe void AddScioConfigurationListener (global::Com.Brimeto.Empower.Internal.IScioConfigurationListener p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult p1)
			{
				// Lookup key of Java name plus signature; it must match the Java method exactly.
				const string __id = "addScioConfigurationListener.(Lcom/brimeto/empower/internal/IScioConfigurationListener;Lcom/brimeto/empower/internal/RemoteCallResult;)V";
				try {
					// Two argument slots, ordered as in the signature: listener first, then the
					// RemoteCallResult.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// The listener is typed as an interface, so it is cast to Java.Lang.Object to
					// read its handle; a non-null listener that does not derive from
					// Java.Lang.Object throws InvalidCastException before Java is called.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// RemoteCallResult exposes Handle directly, so no cast is needed; null reaches
					// Java as a null reference.
					__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Both wrappers stay reachable until the Java call returns, so neither handle
					// can be released while the call runs.
					global::System.GC.KeepAlive (p0);
					global::System.GC.KeepAlive (p1);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Proxy's handler for asBinder overrides; it fills Proxy's own cb_asBinder field, not
			/// the outer class's.
			/// </summary>
			static Delegate GetAsBinderHandler ()
			{
				if (cb_asBinder == null)
					cb_asBinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
				return cb_asBinder;
			}

			/// <summary>
			/// Native entry for an asBinder override on a Proxy subclass; returns a new local
			/// reference to the binder, or IntPtr.Zero for null.
			/// </summary>
			static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Brimeto.Empower.Internal.AgentAdapterStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.AgentAdapterStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AsBinder ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Calls Java asBinder on the wrapped Proxy object and wraps the result as an IBinder.
			/// </summary>
			[Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
			public virtual unsafe global::Android.OS.IBinder AsBinder ()
			{
				const string __id = "asBinder.()Landroid/os/IBinder;";
				try {
					// No arguments are passed; the returned local reference is taken over by the
					// wrapper below.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Creates Proxy's delegate for clearProperties overrides on first request.
			/// </summary>
			static Delegate GetClearProperties_Lcom_brimeto_empower_internal_RemoteCallResult_Handler ()
			{
				if (cb_clearProperties_Lcom_brimeto_empower_internal_RemoteCallResult_ == null)
					cb_clearProperties_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ClearProperties_Lcom_brimeto_empower_internal_RemoteCallResult_);
				return cb_clearProperties_Lcom_brimeto_empower_internal_RemoteCallResult_;
			}

			/// <summary>
			/// Native entry for a clearProperties override on a Proxy subclass; wraps the
			/// RemoteCallResult without taking its reference.
			/// </summary>
			static void n_ClearProperties_Lcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Brimeto.Empower.Internal.AgentAdapterStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.AgentAdapterStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Brimeto.Empower.Internal.RemoteCallResult p0 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.ClearProperties (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Forwards the RemoteCallResult to the Java clearProperties method of the wrapped
			/// object.
			/// </summary>
			[Register ("clearProperties", "(Lcom/brimeto/empower/internal/RemoteCallResult;)V", "GetClearProperties_Lcom_brimeto_empower_internal_RemoteCallResult_Handler")]
			public virtual unsafe void ClearProperties (global::Com.Brimeto.Empower.Internal.RemoteCallResult p0)
			{
				const string __id = "clearProperties.(Lcom/brimeto/empower/internal/RemoteCallResult;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null RemoteCallResult is sent as a null reference.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the wrapper reachable until the call has returned.
					global::System.GC.KeepAlive (p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Creates Proxy's delegate for getScioConfigurations overrides on first request.
			/// </summary>
			static Delegate GetGetScioConfigurations_ILcom_brimeto_empower_internal_RemoteCallResult_Handler ()
			{
				if (cb_getScioConfigurations_ILcom_brimeto_empower_internal_RemoteCallResult_ == null)
					cb_getScioConfigurations_ILcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_GetScioConfigurations_ILcom_brimeto_empower_internal_RemoteCallResult_);
				return cb_getScioConfigurations_ILcom_brimeto_empower_internal_RemoteCallResult_;
			}

			/// <summary>
			/// Native entry for a getScioConfigurations override; the managed array result is
			/// turned into a new Java array for the caller.
			/// </summary>
			static IntPtr n_GetScioConfigurations_ILcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
			{
				global::Com.Brimeto.Empower.Internal.AgentAdapterStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.AgentAdapterStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Brimeto.Empower.Internal.RemoteCallResult p1 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::Com.Brimeto.Empower.ScioConfiguration[] __ret = __this.GetScioConfigurations (p0, p1);
				return global::Android.Runtime.JNIEnv.NewArray (__ret);
			}
#pragma warning restore 0169

			/// <summary>
			/// Calls Java getScioConfigurations and converts the Java array it returns into a
			/// managed array.
			/// </summary>
			[Register ("getScioConfigurations", "(ILcom/brimeto/empower/internal/RemoteCallResult;)[Lcom/brimeto/empower/ScioConfiguration;", "GetGetScioConfigurations_ILcom_brimeto_empower_internal_RemoteCallResult_Handler")]
			public virtual unsafe global::Com.Brimeto.Empower.ScioConfiguration[] GetScioConfigurations (int p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult p1)
			{
				const string __id = "getScioConfigurations.(ILcom/brimeto/empower/internal/RemoteCallResult;)[Lcom/brimeto/empower/ScioConfiguration;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// The int is passed by value, so it needs no KeepAlive.
					__args [0] = new JniArgumentValue (p0);
					__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// GetArray copies the Java array into a new managed ScioConfiguration array,
					// wrapping each element; TransferLocalRef lets it release the array's local
					// reference afterwards.
					return (global::Com.Brimeto.Empower.ScioConfiguration[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Brimeto.Empower.ScioConfiguration));
				} finally {
					// Only p1 carries a handle, so only it is kept alive.
					global::System.GC.KeepAlive (p1);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Creates Proxy's delegate for getStatus overrides on first request.
			/// </summary>
			static Delegate GetGetStatus_Lcom_brimeto_empower_internal_RemoteCallResult_Handler ()
			{
				if (cb_getStatus_Lcom_brimeto_empower_internal_RemoteCallResult_ == null)
					cb_getStatus_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetStatus_Lcom_brimeto_empower_internal_RemoteCallResult_);
				return cb_getStatus_Lcom_brimeto_empower_internal_RemoteCallResult_;
			}

			/// <summary>
			/// Native entry for a getStatus override; the ModuleStatus result goes back as a new
			/// local reference, or IntPtr.Zero for null.
			/// </summary>
			static IntPtr n_GetStatus_Lcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Brimeto.Empower.Internal.AgentAdapterStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.AgentAdapterStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Brimeto.Empower.Internal.RemoteCallResult p0 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Brimeto.Empower.ModuleStatus __ret = __this.GetStatus (p0);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			/// <summary>
			/// Calls Java getStatus and wraps the returned object as a ModuleStatus.
			/// </summary>
			[Register ("getStatus", "(Lcom/brimeto/empower/internal/RemoteCallResult;)Lcom/brimeto/empower/ModuleStatus;", "GetGetStatus_Lcom_brimeto_empower_internal_RemoteCallResult_Handler")]
			public virtual unsafe global::Com.Brimeto.Empower.ModuleStatus GetStatus (global::Com.Brimeto.Empower.Internal.RemoteCallResult p0)
			{
				const string __id = "getStatus.(Lcom/brimeto/empower/internal/RemoteCallResult;)Lcom/brimeto/empower/ModuleStatus;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// The wrapper takes over the returned local reference; a null result gives
					// null.
					return global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.ModuleStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Creates Proxy's delegate for notifyAgentEnable overrides on first request.
			/// </summary>
			static Delegate GetNotifyAgentEnable_ZLcom_brimeto_empower_internal_RemoteCallResult_Handler ()
			{
				if (cb_notifyAgentEnable_ZLcom_brimeto_empower_internal_RemoteCallResult_ == null)
					cb_notifyAgentEnable_ZLcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_V) n_NotifyAgentEnable_ZLcom_brimeto_empower_internal_RemoteCallResult_);
				return cb_notifyAgentEnable_ZLcom_brimeto_empower_internal_RemoteCallResult_;
			}

			/// <summary>
			/// Native entry for a notifyAgentEnable override; the bool arrives as a plain value.
			/// </summary>
			static void n_NotifyAgentEnable_ZLcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
			{
				global::Com.Brimeto.Empower.Internal.AgentAdapterStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.AgentAdapterStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Brimeto.Empower.Internal.RemoteCallResult p1 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.NotifyAgentEnable (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Forwards the bool and RemoteCallResult to Java notifyAgentEnable.
			/// </summary>
			[Register ("notifyAgentEnable", "(ZLcom/brimeto/empower/internal/RemoteCallResult;)V", "GetNotifyAgentEnable_ZLcom_brimeto_empower_internal_RemoteCallResult_Handler")]
			public virtual unsafe void NotifyAgentEnable (bool p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult p1)
			{
				const string __id = "notifyAgentEnable.(ZLcom/brimeto/empower/internal/RemoteCallResult;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// The bool is passed by value, so only p1 needs KeepAlive below.
					__args [0] = new JniArgumentValue (p0);
					__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the RemoteCallResult wrapper reachable until the call returns.
					global::System.GC.KeepAlive (p1);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Creates Proxy's delegate for notifyUnrecoverableError overrides on first request.
			/// </summary>
			static Delegate GetNotifyUnrecoverableError_Ljava_lang_String_Ljava_lang_String_Lcom_brimeto_empower_internal_RemoteCallResult_Handler ()
			{
				if (cb_notifyUnrecoverableError_Ljava_lang_String_Ljava_lang_String_Lcom_brimeto_empower_internal_RemoteCallResult_ == null)
					cb_notifyUnrecoverableError_Ljava_lang_String_Ljava_lang_String_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_NotifyUnrecoverableError_Ljava_lang_String_Ljava_lang_String_Lcom_brimeto_empower_internal_RemoteCallResult_);
				return cb_notifyUnrecoverableError_Ljava_lang_String_Ljava_lang_String_Lcom_brimeto_empower_internal_RemoteCallResult_;
			}

			/// <summary>
			/// Native entry for a notifyUnrecoverableError override; both Java strings are copied
			/// into managed strings, null staying null.
			/// </summary>
			static void n_NotifyUnrecoverableError_Ljava_lang_String_Ljava_lang_String_Lcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				global::Com.Brimeto.Empower.Internal.AgentAdapterStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.AgentAdapterStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				string p1 = Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				global::Com.Brimeto.Empower.Internal.RemoteCallResult p2 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p2, JniHandleOwnership.DoNotTransfer);
				__this.NotifyUnrecoverableError (p0, p1, p2);
			}
#pragma warning restore 0169

			/// <summary>
			/// Forwards two strings and a RemoteCallResult to Java notifyUnrecoverableError.
			/// </summary>
			[Register ("notifyUnrecoverableError", "(Ljava/lang/String;Ljava/lang/String;Lcom/brimeto/empower/internal/RemoteCallResult;)V", "GetNotifyUnrecoverableError_Ljava_lang_String_Ljava_lang_String_Lcom_brimeto_empower_internal_RemoteCallResult_Handler")]
			public virtual unsafe void NotifyUnrecoverableError (string p0, string p1, global::Com.Brimeto.Empower.Internal.RemoteCallResult p2)
			{
				const string __id = "notifyUnrecoverableError.(Ljava/lang/String;Ljava/lang/String;Lcom/brimeto/empower/internal/RemoteCallResult;)V";
				// Managed strings have no JNI handle, so each is turned into a new Java string
				// whose local reference this method owns.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					// The string slots take the references made above rather than managed objects.
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : p2.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the two local string references made above once the call returns, so
					// repeated calls do not pile up references in the current JNI frame.
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
					// p2's reference belongs to its wrapper, so it is only kept alive, not
					// deleted.
					global::System.GC.KeepAlive (p2);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Creates Proxy's delegate for registerScioConfiguration overrides on first request.
			/// </summary>
			static Delegate GetRegisterScioConfiguration_Lcom_brimeto_empower_ScioConfiguration_Lcom_brimeto_empower_internal_RemoteCallResult_Handler ()
			{
				if (cb_registerScioConfiguration_Lcom_brimeto_empower_ScioConfiguration_Lcom_brimeto_empower_internal_RemoteCallResult_ == null)
					cb_registerScioConfiguration_Lcom_brimeto_empower_ScioConfiguration_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_RegisterScioConfiguration_Lcom_brimeto_empower_ScioConfiguration_Lcom_brimeto_empower_internal_RemoteCallResult_);
				return cb_registerScioConfiguration_Lcom_brimeto_empower_ScioConfiguration_Lcom_brimeto_empower_internal_RemoteCallResult_;
			}

			/// <summary>
			/// Native entry for a registerScioConfiguration override; the IScioHostPin result goes
			/// back as a new local reference, or IntPtr.Zero for null.
			/// </summary>
			static IntPtr n_RegisterScioConfiguration_Lcom_brimeto_empower_ScioConfiguration_Lcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Brimeto.Empower.Internal.AgentAdapterStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.AgentAdapterStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Brimeto.Empower.ScioConfiguration p0 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.ScioConfiguration> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Brimeto.Empower.Internal.RemoteCallResult p1 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::Com.Brimeto.Empower.Internal.IScioHostPin __ret = __this.RegisterScioConfiguration (p0, p1);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			/// <summary>
			/// Calls Java registerScioConfiguration and wraps the returned object as an
			/// IScioHostPin.
			/// </summary>
			[Register ("registerScioConfiguration", "(Lcom/brimeto/empower/ScioConfiguration;Lcom/brimeto/empower/internal/RemoteCallResult;)Lcom/brimeto/empower/internal/IScioHostPin;", "GetRegisterScioConfiguration_Lcom_brimeto_empower_ScioConfiguration_Lcom_brimeto_empower_internal_RemoteCallResult_Handler")]
			public virtual unsafe global::Com.Brimeto.Empower.Internal.IScioHostPin RegisterScioConfiguration (global::Com.Brimeto.Empower.ScioConfiguration p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult p1)
			{
				const string __id = "registerScioConfiguration.(Lcom/brimeto/empower/ScioConfiguration;Lcom/brimeto/empower/internal/RemoteCallResult;)Lcom/brimeto/empower/internal/IScioHostPin;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// ScioConfiguration exposes Handle directly; a null configuration is sent as a
					// null reference.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
					__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// The wrapper takes over the returned local reference; a null result gives
					// null.
					return global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IScioHostPin> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (p0);
					global::System.GC.KeepAlive (p1);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Creates Proxy's delegate for release overrides on first request.
			/// </summary>
			static Delegate GetRelease_Lcom_brimeto_empower_internal_RemoteCallResult_Handler ()
			{
				if (cb_release_Lcom_brimeto_empower_internal_RemoteCallResult_ == null)
					cb_release_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Release_Lcom_brimeto_empower_internal_RemoteCallResult_);
				return cb_release_Lcom_brimeto_empower_internal_RemoteCallResult_;
			}

			/// <summary>
			/// Native entry for a release override on a Proxy subclass.
			/// </summary>
			static void n_Release_Lcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Brimeto.Empower.Internal.AgentAdapterStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.AgentAdapterStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Brimeto.Empower.Internal.RemoteCallResult p0 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Release (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Forwards the RemoteCallResult to Java release on the wrapped object.
			/// </summary>
			[Register ("release", "(Lcom/brimeto/empower/internal/RemoteCallResult;)V", "GetRelease_Lcom_brimeto_empower_internal_RemoteCallResult_Handler")]
			public virtual unsafe void Release (global::Com.Brimeto.Empower.Internal.RemoteCallResult p0)
			{
				const string __id = "release.(Lcom/brimeto/empower/internal/RemoteCallResult;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null RemoteCallResult is sent as a null reference; p0 is then kept alive
					// until the call returns.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Creates Proxy's delegate for removeScioConfigurationListener overrides on first
			/// request.
			/// </summary>
			static Delegate GetRemoveScioConfigurationListener_Lcom_brimeto_empower_internal_IScioConfigurationListener_Lcom_brimeto_empower_internal_RemoteCallResult_Handler ()
			{
				if (cb_removeScioConfigurationListener_Lcom_brimeto_empower_internal_IScioConfigurationListener_Lcom_brimeto_empower_internal_RemoteCallResult_ == null)
					cb_removeScioConfigurationListener_Lcom_brimeto_empower_internal_IScioConfigurationListener_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_RemoveScioConfigurationListener_Lcom_brimeto_empower_internal_IScioConfigurationListener_Lcom_brimeto_empower_internal_RemoteCallResult_);
				return cb_removeScioConfigurationListener_Lcom_brimeto_empower_internal_IScioConfigurationListener_Lcom_brimeto_empower_internal_RemoteCallResult_;
			}

			/// <summary>
			/// Native entry for a removeScioConfigurationListener override; wraps the listener and
			/// RemoteCallResult without taking their references.
			/// </summary>
			static void n_RemoveScioConfigurationListener_Lcom_brimeto_empower_internal_IScioConfigurationListener_Lcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Brimeto.Empower.Internal.AgentAdapterStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.AgentAdapterStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Brimeto.Empower.Internal.IScioConfigurationListener p0 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IScioConfigurationListener> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Brimeto.Empower.Internal.RemoteCallResult p1 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.RemoveScioConfigurationListener (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Forwards the listener and RemoteCallResult to Java removeScioConfigurationListener.
			/// </summary>
			[Register ("removeScioConfigurationListener", "(Lcom/brimeto/empower/internal/IScioConfigurationListener;Lcom/brimeto/empower/internal/RemoteCallResult;)V", "GetRemoveScioConfigurationListener_Lcom_brimeto_empower_internal_IScioConfigurationListener_Lcom_brimeto_empower_internal_RemoteCallResult_Handler")]
			public virtual unsafe void RemoveScioConfigurationListener (global::Com.Brimeto.Empower.Internal.IScioConfigurationListener p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult p1)
			{
				const string __id = "removeScioConfigurationListener.(Lcom/brimeto/empower/internal/IScioConfigurationListener;Lcom/brimeto/empower/internal/RemoteCallResult;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// As in AddScioConfigurationListener, a non-null listener must derive from
					// Java.Lang.Object or the cast throws before Java is called.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (p0);
					global::System.GC.KeepAlive (p1);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Creates Proxy's delegate for setAirplaneModeSupport overrides on first request.
			/// </summary>
			static Delegate GetSetAirplaneModeSupport_ZLcom_brimeto_empower_internal_RemoteCallResult_Handler ()
			{
				if (cb_setAirplaneModeSupport_ZLcom_brimeto_empower_internal_RemoteCallResult_ == null)
					cb_setAirplaneModeSupport_ZLcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_V) n_SetAirplaneModeSupport_ZLcom_brimeto_empower_internal_RemoteCallResult_);
				return cb_setAirplaneModeSupport_ZLcom_brimeto_empower_internal_RemoteCallResult_;
			}

			/// <summary>
			/// Native entry for a setAirplaneModeSupport override; the bool arrives as a plain
			/// value.
			/// </summary>
			static void n_SetAirplaneModeSupport_ZLcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
			{
				global::Com.Brimeto.Empower.Internal.AgentAdapterStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.AgentAdapterStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Brimeto.Empower.Internal.RemoteCallResult p1 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.SetAirplaneModeSupport (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Forwards the bool and RemoteCallResult to Java setAirplaneModeSupport.
			/// </summary>
			[Register ("setAirplaneModeSupport", "(ZLcom/brimeto/empower/internal/RemoteCallResult;)V", "GetSetAirplaneModeSupport_ZLcom_brimeto_empower_internal_RemoteCallResult_Handler")]
			public virtual unsafe void SetAirplaneModeSupport (bool p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult p1)
			{
				const string __id = "setAirplaneModeSupport.(ZLcom/brimeto/empower/internal/RemoteCallResult;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// The bool is passed by value; only p1 is kept alive below.
					__args [0] = new JniArgumentValue (p0);
					__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (p1);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Creates Proxy's delegate for setProperties overrides on first request.
			/// </summary>
			static Delegate GetSetProperties_Lcom_brimeto_empower_internal_HashMapWrapper_Lcom_brimeto_empower_internal_RemoteCallResult_Handler ()
			{
				if (cb_setProperties_Lcom_brimeto_empower_internal_HashMapWrapper_Lcom_brimeto_empower_internal_RemoteCallResult_ == null)
					cb_setProperties_Lcom_brimeto_empower_internal_HashMapWrapper_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetProperties_Lcom_brimeto_empower_internal_HashMapWrapper_Lcom_brimeto_empower_internal_RemoteCallResult_);
				return cb_setProperties_Lcom_brimeto_empower_internal_HashMapWrapper_Lcom_brimeto_empower_internal_RemoteCallResult_;
			}

			/// <summary>
			/// Native entry for a setProperties override; wraps the HashMapWrapper and
			/// RemoteCallResult without taking their references.
			/// </summary>
			static void n_SetProperties_Lcom_brimeto_empower_internal_HashMapWrapper_Lcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Brimeto.Empower.Internal.AgentAdapterStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.AgentAdapterStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Brimeto.Empower.Internal.HashMapWrapper p0 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.HashMapWrapper> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Brimeto.Empower.Internal.RemoteCallResult p1 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.SetProperties (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Forwards the HashMapWrapper and RemoteCallResult to Java setProperties.
			/// </summary>
			[Register ("setProperties", "(Lcom/brimeto/empower/internal/HashMapWrapper;Lcom/brimeto/empower/internal/RemoteCallResult;)V", "GetSetProperties_Lcom_brimeto_empower_internal_HashMapWrapper_Lcom_brimeto_empower_internal_RemoteCallResult_Handler")]
			public virtual unsafe void SetProperties (global::Com.Brimeto.Empower.Internal.HashMapWrapper p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult p1)
			{
				const string __id = "setProperties.(Lcom/brimeto/empower/internal/HashMapWrapper;Lcom/brimeto/empower/internal/RemoteCallResult;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// HashMapWrapper exposes Handle directly; null reaches Java as a null
					// reference.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
					__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Both reference arguments are kept alive until the call returns.
					global::System.GC.KeepAlive (p0);
					global::System.GC.KeepAlive (p1);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Creates Proxy's delegate for setVbusOnSuspend overrides on first request.
			/// </summary>
			static Delegate GetSetVbusOnSuspend_ZLcom_brimeto_empower_internal_RemoteCallResult_Handler ()
			{
				if (cb_setVbusOnSuspend_ZLcom_brimeto_empower_internal_RemoteCallResult_ == null)
					cb_setVbusOnSuspend_ZLcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_V) n_SetVbusOnSuspend_ZLcom_brimeto_empower_internal_RemoteCallResult_);
				return cb_setVbusOnSuspend_ZLcom_brimeto_empower_internal_RemoteCallResult_;
			}

			/// <summary>
			/// Native entry for a setVbusOnSuspend override; the bool arrives as a plain value.
			/// </summary>
			static void n_SetVbusOnSuspend_ZLcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
			{
				global::Com.Brimeto.Empower.Internal.AgentAdapterStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.AgentAdapterStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Brimeto.Empower.Internal.RemoteCallResult p1 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.SetVbusOnSuspend (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Forwards the bool and RemoteCallResult to Java setVbusOnSuspend.
			/// </summary>
			[Register ("setVbusOnSuspend", "(ZLcom/brimeto/empower/internal/RemoteCallResult;)V", "GetSetVbusOnSuspend_ZLcom_brimeto_empower_internal_RemoteCallResult_Handler")]
			public virtual unsafe void SetVbusOnSuspend (bool p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult p1)
			{
				const string __id = "setVbusOnSuspend.(ZLcom/brimeto/empower/internal/RemoteCallResult;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// The bool is passed by value; only p1 is kept alive below.
					__args [0] = new JniArgumentValue (p0);
					__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (p1);
				}
			}

			/// <summary>
			/// Static cache for the Proxy Java class, built from its Java name and
			/// AgentAdapterStub.Proxy; within Proxy it shadows the outer _members for every member.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/brimeto/empower/internal/IAgentAdapter$Stub$Proxy", typeof (AgentAdapterStub.Proxy));
		}
	}
}
