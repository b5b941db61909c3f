/*
 * Exposes a Java Binder stub and its nested Java proxy to managed code, so a managed subclass can
 * serve the pin interface to Java callers and managed callers can reach existing Java objects
 * through it. Calls flow in two directions. Managed methods pack their arguments into
 * stack-allocated JniArgumentValue arrays and invoke the Java member named by an id of the form
 * "name.signature" through the class's shared static _members table. Java calls into a managed
 * subclass arrive at static n_ callbacks, which wrap the raw handles and dispatch to the managed
 * override. Each n_ callback is reached through the Get...Handler method named in the Register
 * attribute of its Java member, which builds the delegate once and caches it in a static cb_
 * field. Every pin operation, from listener registration to the mode and level calls, takes a
 * RemoteCallResult as its last argument.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brimeto.Empower.Internal {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IScioHostPin.Stub']"
	[Register ("com/brimeto/empower/internal/IScioHostPin$Stub", DoNotGenerateAcw=true)]
	public abstract class ScioHostPinStub : global::Android.OS.Binder, global::Com.Brimeto.Empower.Internal.IScioHostPin {
		/// <summary>
		/// JNI class handle of the stub's Java class, read from the shared peer-members table;
		/// `new` hides the base Binder's class_ref so lookups through this type see the stub class,
		/// and the handle stays owned by _members, so callers must not delete it.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's own table makes the base Java.Lang.Object plumbing resolve members
		/// against the stub's Java class rather than android.os.Binder.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares an instance's real type with ThresholdType. For a managed subclass,
		/// base calls are sent non-virtually to the Java implementation held in ThresholdClass. As
		/// a result, an override that calls base does not loop back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Paired with ThresholdClass above; both must name this same class, or the
		/// virtual/non-virtual choice would be made against the wrong type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer states whether
		/// this wrapper takes over the given reference (TransferLocalRef) or leaves it to the
		/// caller (DoNotTransfer).
		/// </summary>
		protected ScioHostPinStub (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IScioHostPin.Stub']/constructor[@name='IScioHostPin.Stub' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ScioHostPinStub ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means Java created the object first and the runtime is now
			// building its managed peer; creating another Java instance here would leave a second,
			// unconnected object.
			if (Handle != IntPtr.Zero)
				return;

			// Passing the runtime type of this lets a managed subclass get an instance of its own
			// Java wrapper class instead of the bare stub. "()V" selects the no-argument Java
			// constructor, and the result is a local reference.
			JniObjectReference value = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// Binding must happen before FinishCreateInstance, which completes construction
			// against the handle set here. TransferLocalRef hands the local reference to this
			// wrapper, which takes ownership of it.
			SetHandle (value.Handle, JniHandleOwnership.TransferLocalRef);
			// The "()V" signature must match the one used in StartCreateInstance, or the two
			// halves of construction would disagree about which Java constructor runs.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// A single table, shared by every instance and every member of the stub, keyed by the
		/// stub's JNI class name and managed type. Each __id string in this class is looked up
		/// here, so it must match the Java method's name and JNI signature exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brimeto/empower/internal/IScioHostPin$Stub", typeof (ScioHostPinStub));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IScioHostPin.Stub']/method[@name='asBinder' and count(parameter)=0]"
		[Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
		public virtual unsafe global::Android.OS.IBinder AsBinder ()
		{
			// The id joins the Java method name and its JNI signature: no arguments, returning an
			// android.os.IBinder.
			const string __id = "asBinder.()Landroid/os/IBinder;";

			// No arguments, so null is passed for the argument pointer; the call returns a local
			// JniObjectReference that must be released or handed on.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef makes the wrapper take over the local reference returned by the
			// call. A null result from Java comes back as null.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Holding the delegate in a static field keeps it reachable for as long as Java may call
		/// through it, and lets repeated registrations reuse one wrapper.
		/// </summary>
		static Delegate cb_asBinder;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given as the third argument of the Register
		/// attribute on AsBinder, when it registers natives for a managed subclass that overrides
		/// AsBinder.
		/// </summary>
		static Delegate GetAsBinderHandler ()
		{
			// Created lazily without a lock; if two threads race, each may build a delegate and
			// the last assignment is kept, and both delegates call the same n_AsBinder.
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
			// JNINativeWrapper.CreateDelegate wraps n_AsBinder so a managed exception thrown
			// inside it is reported to Java instead of escaping into native code.
			return cb_asBinder;
		}

		/// <summary>
		/// Entry point from Java: jnienv is the JNI environment pointer and native__this is the
		/// Java receiver of asBinder.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the receiver reference belongs to the JNI call frame.
			// GetObject finds the managed peer of that Java object without taking the reference
			// over.
			global::Com.Brimeto.Empower.Internal.ScioHostPinStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ScioHostPinStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a fresh local reference to the result, which Java owns
			// once this returns; a null binder becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IScioHostPin.Stub']/method[@name='asInterface' and count(parameter)=1 and parameter[1][@type='android.os.IBinder']]"
		[Register ("asInterface", "(Landroid/os/IBinder;)Lcom/brimeto/empower/internal/IScioHostPin;", "")]
		public static unsafe global::Com.Brimeto.Empower.Internal.IScioHostPin AsInterface (global::Android.OS.IBinder p0)
		{
			// Static Java method taking an IBinder and returning the pin interface; it runs on the
			// stub class itself, with no instance involved.
			const string __id = "asInterface.(Landroid/os/IBinder;)Lcom/brimeto/empower/internal/IScioHostPin;";
			try {
				// One argument slot on the stack; the memory is freed when the method returns and
				// is never moved by the garbage collector.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null binder is passed as a zero handle. The cast means any non-null p0 must
				// derive from Java.Lang.Object; another implementation of IBinder throws
				// InvalidCastException before Java is called.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// StaticMethods resolves the id against the stub's Java class and returns a local
				// reference to whatever object Java hands back.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned reference as IScioHostPin and takes over the local reference.
				// When Java returns null, so does this method.
				return global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IScioHostPin> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0's managed wrapper reachable until the JNI call has finished, so it
				// cannot be finalized and its handle released while Java is still using the value
				// in __args.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IScioHostPin.Stub']/method[@name='onTransact' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='android.os.Parcel'] and parameter[3][@type='android.os.Parcel'] and parameter[4][@type='int']]"
		[Register ("onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", "GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe bool OnTransact (int p0, global::Android.OS.Parcel p1, global::Android.OS.Parcel p2, int p3)
		{
			// Matches Android's Binder.onTransact: an int code, a data Parcel, a reply Parcel and
			// int flags, returning whether the transaction was handled.
			const string __id = "onTransact.(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z";
			try {
				// Four slots in the order of the Java signature; the order must match the
				// signature in __id exactly.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// The two ints, p0 and p3, go by value; only the Parcels need handles.
				__args [0] = new JniArgumentValue (p0);
				// A null Parcel is sent as a zero handle; a non-null one is passed through its
				// existing handle without creating a new reference.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3);
				// Dispatch is virtual for a plain stub instance and non-virtual to Java's
				// onTransact for a managed subclass, which lets an override call base.OnTransact
				// without re-entering itself.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// Only the two Parcel wrappers own handles placed in __args, so only they need to
				// stay alive past the call.
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Cached delegate for Java calling onTransact on a managed subclass that overrides
		/// OnTransact.
		/// </summary>
		static Delegate cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		/// <summary>
		/// The runtime looks this up by the name given in the Register attribute on OnTransact.
		/// </summary>
		static Delegate GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler ()
		{
			// The delegate type lists the JNI parameters in order: env, receiver, int, two Parcel
			// handles and int, returning bool.
			if (cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == null)
				cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, int, bool>) n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I);
			return cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Receives raw Parcel handles that belong to the JNI frame; they are valid only for the
		/// length of this call.
		/// </summary>
		static bool n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, int p3)
		{
			// Finds the managed subclass instance that Java is calling into.
			global::Com.Brimeto.Empower.Internal.ScioHostPinStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ScioHostPinStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both Parcels are wrapped with DoNotTransfer, so the wrappers never free Java's
			// references; a zero handle becomes a null Parcel.
			global::Android.OS.Parcel p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed override. If that override calls base.OnTransact, the call
			// goes to Java's implementation non-virtually rather than back to this callback.
			bool __ret = __this.OnTransact (p0, p1, p2, p3);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IScioHostPin.Stub']/method[@name='addLevelListener' and count(parameter)=2 and parameter[1][@type='com.brimeto.empower.internal.IScioLevelListener'] and parameter[2][@type='com.brimeto.empower.internal.RemoteCallResult']]"
		[Register ("addLevelListener", "(Lcom/brimeto/empower/internal/IScioLevelListener;Lcom/brimeto/empower/internal/RemoteCallResult;)V", "GetAddLevelListener_Lcom_brimeto_empower_internal_IScioLevelListener_Lcom_brimeto_empower_internal_RemoteCallResult_Handler")]
		public abstract void AddLevelListener (global::Com.Brimeto.Empower.Internal.IScioLevelListener p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult p1);

		/// <summary>
		/// AddLevelListener above is abstract, so a concrete managed subclass must implement it;
		/// Java reaches that implementation through the delegate cached here.
		/// </summary>
		static Delegate cb_addLevelListener_Lcom_brimeto_empower_internal_IScioLevelListener_Lcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of AddLevelListener; used when natives are registered
		/// for the subclass.
		/// </summary>
		static Delegate GetAddLevelListener_Lcom_brimeto_empower_internal_IScioLevelListener_Lcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			// Action delegate because the Java method returns void: env, receiver, listener
			// handle, result handle.
			if (cb_addLevelListener_Lcom_brimeto_empower_internal_IScioLevelListener_Lcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_addLevelListener_Lcom_brimeto_empower_internal_IScioLevelListener_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddLevelListener_Lcom_brimeto_empower_internal_IScioLevelListener_Lcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_addLevelListener_Lcom_brimeto_empower_internal_IScioLevelListener_Lcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// Java-to-managed path for addLevelListener; both object arguments arrive as raw handles
		/// owned by the JNI frame.
		/// </summary>
		static void n_AddLevelListener_Lcom_brimeto_empower_internal_IScioLevelListener_Lcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Brimeto.Empower.Internal.ScioHostPinStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ScioHostPinStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener is wrapped as IScioLevelListener without taking over its reference; a
			// zero handle yields null.
			global::Com.Brimeto.Empower.Internal.IScioLevelListener p0 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IScioLevelListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The RemoteCallResult is wrapped the same way, so neither wrapper frees Java's
			// references.
			global::Com.Brimeto.Empower.Internal.RemoteCallResult p1 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Runs the subclass's implementation; any exception is passed back to Java by the
			// wrapper made in the handler method above.
			__this.AddLevelListener (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IScioHostPin.Stub']/method[@name='close' and count(parameter)=1 and parameter[1][@type='com.brimeto.empower.internal.RemoteCallResult']]"
		[Register ("close", "(Lcom/brimeto/empower/internal/RemoteCallResult;)V", "GetClose_Lcom_brimeto_empower_internal_RemoteCallResult_Handler")]
		public abstract void Close (global::Com.Brimeto.Empower.Internal.RemoteCallResult p0);

		/// <summary>
		/// Delegate cache behind the abstract Close, which every concrete subclass must implement.
		/// </summary>
		static Delegate cb_close_Lcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by the name in the Register attribute on Close.
		/// </summary>
		static Delegate GetClose_Lcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			// Three-handle Action: env, receiver and the RemoteCallResult.
			if (cb_close_Lcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_close_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Close_Lcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_close_Lcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// Called from Java with a single object argument.
		/// </summary>
		static void n_Close_Lcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brimeto.Empower.Internal.ScioHostPinStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ScioHostPinStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wrapped with DoNotTransfer; a zero handle becomes null before it reaches the managed
			// Close.
			global::Com.Brimeto.Empower.Internal.RemoteCallResult p0 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The subclass's Close receives the wrapped RemoteCallResult.
			__this.Close (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IScioHostPin.Stub']/method[@name='getChannel' and count(parameter)=1 and parameter[1][@type='com.brimeto.empower.internal.RemoteCallResult']]"
		[Register ("getChannel", "(Lcom/brimeto/empower/internal/RemoteCallResult;)I", "GetGetChannel_Lcom_brimeto_empower_internal_RemoteCallResult_Handler")]
		public abstract int GetChannel (global::Com.Brimeto.Empower.Internal.RemoteCallResult p0);

		/// <summary>
		/// Delegate cache for the abstract GetChannel; its int result goes straight back to Java.
		/// </summary>
		static Delegate cb_getChannel_Lcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
		/// <summary>
		/// Connector method named in GetChannel's Register attribute.
		/// </summary>
		static Delegate GetGetChannel_Lcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			// Func returning int, matching the "I" return in the JNI signature.
			if (cb_getChannel_Lcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_getChannel_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetChannel_Lcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_getChannel_Lcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// Java-to-managed entry for getChannel.
		/// </summary>
		static int n_GetChannel_Lcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brimeto.Empower.Internal.ScioHostPinStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ScioHostPinStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The single RemoteCallResult argument is wrapped without taking ownership.
			global::Com.Brimeto.Empower.Internal.RemoteCallResult p0 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The int from the override is returned to Java unchanged; no conversion is needed for
			// a primitive.
			int __ret = __this.GetChannel (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IScioHostPin.Stub']/method[@name='getLevel' and count(parameter)=1 and parameter[1][@type='com.brimeto.empower.internal.RemoteCallResult']]"
		[Register ("getLevel", "(Lcom/brimeto/empower/internal/RemoteCallResult;)Z", "GetGetLevel_Lcom_brimeto_empower_internal_RemoteCallResult_Handler")]
		public abstract bool GetLevel (global::Com.Brimeto.Empower.Internal.RemoteCallResult p0);

		/// <summary>
		/// Delegate cache for the abstract GetLevel.
		/// </summary>
		static Delegate cb_getLevel_Lcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in GetLevel's Register attribute.
		/// </summary>
		static Delegate GetGetLevel_Lcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			// Func returning bool, matching the "Z" return in the signature.
			if (cb_getLevel_Lcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_getLevel_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_GetLevel_Lcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_getLevel_Lcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// Java-to-managed entry for getLevel.
		/// </summary>
		static bool n_GetLevel_Lcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brimeto.Empower.Internal.ScioHostPinStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ScioHostPinStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// RemoteCallResult wrapped with DoNotTransfer, as in the other callbacks.
			global::Com.Brimeto.Empower.Internal.RemoteCallResult p0 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The subclass's bool answer is handed back to Java as-is.
			bool __ret = __this.GetLevel (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IScioHostPin.Stub']/method[@name='removeLevelListener' and count(parameter)=2 and parameter[1][@type='com.brimeto.empower.internal.IScioLevelListener'] and parameter[2][@type='com.brimeto.empower.internal.RemoteCallResult']]"
		[Register ("removeLevelListener", "(Lcom/brimeto/empower/internal/IScioLevelListener;Lcom/brimeto/empower/internal/RemoteCallResult;)V", "GetRemoveLevelListener_Lcom_brimeto_empower_internal_IScioLevelListener_Lcom_brimeto_empower_internal_RemoteCallResult_Handler")]
		public abstract void RemoveLevelListener (global::Com.Brimeto.Empower.Internal.IScioLevelListener p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult p1);

		/// <summary>
		/// Delegate cache for the abstract RemoveLevelListener, the counterpart of
		/// AddLevelListener.
		/// </summary>
		static Delegate cb_removeLevelListener_Lcom_brimeto_empower_internal_IScioLevelListener_Lcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in RemoveLevelListener's Register attribute.
		/// </summary>
		static Delegate GetRemoveLevelListener_Lcom_brimeto_empower_internal_IScioLevelListener_Lcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			// Same Action shape as the add callback: env, receiver, listener handle, result
			// handle.
			if (cb_removeLevelListener_Lcom_brimeto_empower_internal_IScioLevelListener_Lcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_removeLevelListener_Lcom_brimeto_empower_internal_IScioLevelListener_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveLevelListener_Lcom_brimeto_empower_internal_IScioLevelListener_Lcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_removeLevelListener_Lcom_brimeto_empower_internal_IScioLevelListener_Lcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// Java-to-managed entry for removeLevelListener.
		/// </summary>
		static void n_RemoveLevelListener_Lcom_brimeto_empower_internal_IScioLevelListener_Lcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Brimeto.Empower.Internal.ScioHostPinStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ScioHostPinStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject returns the existing managed peer when one exists for this Java listener.
			global::Com.Brimeto.Empower.Internal.IScioLevelListener p0 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IScioLevelListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.Internal.RemoteCallResult p1 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Only this call reaches the subclass's RemoveLevelListener; the wrapping lines before
			// it do not touch Java's references.
			__this.RemoveLevelListener (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IScioHostPin.Stub']/method[@name='setModeHiZ' and count(parameter)=1 and parameter[1][@type='com.brimeto.empower.internal.RemoteCallResult']]"
		[Register ("setModeHiZ", "(Lcom/brimeto/empower/internal/RemoteCallResult;)V", "GetSetModeHiZ_Lcom_brimeto_empower_internal_RemoteCallResult_Handler")]
		public abstract void SetModeHiZ (global::Com.Brimeto.Empower.Internal.RemoteCallResult p0);

		/// <summary>
		/// Delegate cache for the abstract SetModeHiZ.
		/// </summary>
		static Delegate cb_setModeHiZ_Lcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in SetModeHiZ's Register attribute.
		/// </summary>
		static Delegate GetSetModeHiZ_Lcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			// Action over env, receiver and the result handle.
			if (cb_setModeHiZ_Lcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_setModeHiZ_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetModeHiZ_Lcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_setModeHiZ_Lcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// Java-to-managed entry for setModeHiZ.
		/// </summary>
		static void n_SetModeHiZ_Lcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brimeto.Empower.Internal.ScioHostPinStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ScioHostPinStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the RemoteCallResult without taking over its reference.
			global::Com.Brimeto.Empower.Internal.RemoteCallResult p0 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the subclass's SetModeHiZ.
			__this.SetModeHiZ (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IScioHostPin.Stub']/method[@name='setModeInput' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='com.brimeto.empower.internal.RemoteCallResult']]"
		[Register ("setModeInput", "(Ljava/lang/String;ZZLcom/brimeto/empower/internal/RemoteCallResult;)V", "GetSetModeInput_Ljava_lang_String_ZZLcom_brimeto_empower_internal_RemoteCallResult_Handler")]
		public abstract void SetModeInput (string p0, bool p1, bool p2, global::Com.Brimeto.Empower.Internal.RemoteCallResult p3);

		/// <summary>
		/// Delegate cache for the abstract SetModeInput, the only pin call that carries a string.
		/// </summary>
		static Delegate cb_setModeInput_Ljava_lang_String_ZZLcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in SetModeInput's Register attribute.
		/// </summary>
		static Delegate GetSetModeInput_Ljava_lang_String_ZZLcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			// The delegate order follows "(Ljava/lang/String;ZZL...;)V": string handle, two bools,
			// result handle.
			if (cb_setModeInput_Ljava_lang_String_ZZLcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_setModeInput_Ljava_lang_String_ZZLcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, bool, IntPtr>) n_SetModeInput_Ljava_lang_String_ZZLcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_setModeInput_Ljava_lang_String_ZZLcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// The Java string arrives as a handle, while the two booleans arrive already converted.
		/// </summary>
		static void n_SetModeInput_Ljava_lang_String_ZZLcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, bool p2, IntPtr native_p3)
		{
			global::Com.Brimeto.Empower.Internal.ScioHostPinStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ScioHostPinStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a managed string. DoNotTransfer leaves the
			// reference to the JNI frame.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The RemoteCallResult is the fourth argument here, not the second as in most other
			// calls.
			global::Com.Brimeto.Empower.Internal.RemoteCallResult p3 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Arguments are passed in Java order to the subclass's SetModeInput.
			__this.SetModeInput (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IScioHostPin.Stub']/method[@name='setModeOutput' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='com.brimeto.empower.internal.RemoteCallResult']]"
		[Register ("setModeOutput", "(ZLcom/brimeto/empower/internal/RemoteCallResult;)V", "GetSetModeOutput_ZLcom_brimeto_empower_internal_RemoteCallResult_Handler")]
		public abstract void SetModeOutput (bool p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult p1);

		/// <summary>
		/// Delegate cache for the abstract SetModeOutput.
		/// </summary>
		static Delegate cb_setModeOutput_ZLcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in SetModeOutput's Register attribute.
		/// </summary>
		static Delegate GetSetModeOutput_ZLcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			// The bool comes before the result handle, as in "(ZL...;)V".
			if (cb_setModeOutput_ZLcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_setModeOutput_ZLcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_SetModeOutput_ZLcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_setModeOutput_ZLcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// Java-to-managed entry for setModeOutput.
		/// </summary>
		static void n_SetModeOutput_ZLcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			global::Com.Brimeto.Empower.Internal.ScioHostPinStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ScioHostPinStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Only the RemoteCallResult needs wrapping; the bool is already a managed value.
			global::Com.Brimeto.Empower.Internal.RemoteCallResult p1 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the subclass's SetModeOutput.
			__this.SetModeOutput (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IScioHostPin.Stub']/method[@name='setOutputLevel' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='com.brimeto.empower.internal.RemoteCallResult']]"
		[Register ("setOutputLevel", "(ZLcom/brimeto/empower/internal/RemoteCallResult;)V", "GetSetOutputLevel_ZLcom_brimeto_empower_internal_RemoteCallResult_Handler")]
		public abstract void SetOutputLevel (bool p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult p1);

		/// <summary>
		/// Delegate cache for the abstract SetOutputLevel, which has the same shape as
		/// SetModeOutput.
		/// </summary>
		static Delegate cb_setOutputLevel_ZLcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in SetOutputLevel's Register attribute.
		/// </summary>
		static Delegate GetSetOutputLevel_ZLcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			// Same delegate signature as SetModeOutput: env, receiver, bool, result handle.
			if (cb_setOutputLevel_ZLcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_setOutputLevel_ZLcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_SetOutputLevel_ZLcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_setOutputLevel_ZLcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// Java-to-managed entry for setOutputLevel.
		/// </summary>
		static void n_SetOutputLevel_ZLcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			global::Com.Brimeto.Empower.Internal.ScioHostPinStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ScioHostPinStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the result argument with DoNotTransfer.
			global::Com.Brimeto.Empower.Internal.RemoteCallResult p1 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the subclass's SetOutputLevel.
			__this.SetOutputLevel (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath class reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IScioHostPin.Stub']/class[@name='ScioHostPin.Stub.Proxy' and count(parameter)=0]"
		[Register ("com/brimeto/empower/internal/IScioHostPin$Stub$Proxy", DoNotGenerateAcw=true)]
		public class Proxy : global::Java.Lang.Object, global::Com.Brimeto.Empower.Internal.IScioHostPin {
			/// <summary>
			/// Class handle of the nested Java proxy class, taken from the proxy's own table and
			/// separate from the stub's.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points base-class lookups at the proxy's Java class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Same threshold rule as in the stub, here applied to managed subclasses of Proxy.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Must name Proxy itself for the non-virtual base-call rule to pick the right class.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The only constructor wraps an existing Java reference. No code here creates a new
			/// Java proxy, so instances come from wrapping references Java already holds.
			/// </summary>
			protected Proxy (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			/// <summary>
			/// The proxy's own table. Ids in its methods are resolved against the proxy's Java
			/// class, not the stub's.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/brimeto/empower/internal/IScioHostPin$Stub$Proxy", typeof (Proxy));

			// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IScioHostPin.Stub']/class[@name='ScioHostPin.Stub.Proxy']/method[@name='getInterfaceDescriptor' and count(parameter)=0]"
			public virtual unsafe string InterfaceDescriptor {
				[Register ("getInterfaceDescriptor", "()Ljava/lang/String;", "GetGetInterfaceDescriptorHandler")]
				get {
					// getInterfaceDescriptor takes no arguments and returns a Java string.
					const string __id = "getInterfaceDescriptor.()Ljava/lang/String;";

				// Returns a local reference to the Java string.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a managed string. TransferLocalRef also
				// releases the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate cache used when a managed subclass of Proxy overrides InterfaceDescriptor.
			/// </summary>
			static Delegate cb_getInterfaceDescriptor;
	#pragma warning disable 0169
			/// <summary>
			/// Connector named in the Register attribute on the InterfaceDescriptor getter.
			/// </summary>
			static Delegate GetGetInterfaceDescriptorHandler ()
			{
				if (cb_getInterfaceDescriptor == null)
					cb_getInterfaceDescriptor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInterfaceDescriptor);
				return cb_getInterfaceDescriptor;
			}

			/// <summary>
			/// Java-to-managed entry for getInterfaceDescriptor on a Proxy subclass.
			/// </summary>
			static IntPtr n_GetInterfaceDescriptor (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Brimeto.Empower.Internal.ScioHostPinStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ScioHostPinStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// NewString builds a new local Java string for the return value, which Java owns
				// afterwards.
				return JNIEnv.NewString (__this.InterfaceDescriptor);
			}
	#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IScioHostPin.Stub']/class[@name='ScioHostPin.Stub.Proxy']/method[@name='addLevelListener' and count(parameter)=2 and parameter[1][@type='com.brimeto.empower.internal.IScioLevelListener'] and parameter[2][@type='com.brimeto.empower.internal.RemoteCallResult']]"
			[Register ("addLevelListener", "(Lcom/brimeto/empower/internal/IScioLevelListener;Lcom/brimeto/empower/internal/RemoteCallResult;)V", "GetAddLevelListener_Lcom_brimeto_empower_internal_IScioLevelListener_Lcom_brimeto_empower_internal_RemoteCallResult_Handler")]
			public virtual unsafe void AddLevelListener (global::Com.Brimeto.Empower.Internal.IScioLevelListener p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult p1)
			{
				// Forwards to the Java proxy's addLevelListener.
				const string __id = "addLevelListener.(Lcom/brimeto/empower/internal/IScioLevelListener;Lcom/brimeto/empower/internal/RemoteCallResult;)V";
				try {
					// Two argument slots, in the order of the Java signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// The listener must derive from Java.Lang.Object, or the cast throws
					// InvalidCastException; a null listener is sent as a zero handle.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					// Void call with virtual or non-virtual dispatch chosen by the threshold
					// members above.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Both wrappers stay reachable until Java has finished with the handles in
					// __args.
					GC.KeepAlive (p0);
					GC.KeepAlive (p1);
				}
			}

			/// <summary>
			/// Proxy keeps its own delegate caches, apart from the stub's fields with the same
			/// names, because each class resolves its connector names within itself.
			/// </summary>
			static Delegate cb_addLevelListener_Lcom_brimeto_empower_internal_IScioLevelListener_Lcom_brimeto_empower_internal_RemoteCallResult_;
	#pragma warning disable 0169
			/// <summary>
			/// Connector for a Proxy subclass overriding AddLevelListener.
			/// </summary>
			static Delegate GetAddLevelListener_Lcom_brimeto_empower_internal_IScioLevelListener_Lcom_brimeto_empower_internal_RemoteCallResult_Handler ()
			{
				// Same delegate shape as the stub's listener callback.
				if (cb_addLevelListener_Lcom_brimeto_empower_internal_IScioLevelListener_Lcom_brimeto_empower_internal_RemoteCallResult_ == null)
					cb_addLevelListener_Lcom_brimeto_empower_internal_IScioLevelListener_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddLevelListener_Lcom_brimeto_empower_internal_IScioLevelListener_Lcom_brimeto_empower_internal_RemoteCallResult_);
				return cb_addLevelListener_Lcom_brimeto_empower_internal_IScioLevelListener_Lcom_brimeto_empower_internal_RemoteCallResult_;
			}

			/// <summary>
			/// Here the receiver is wrapped as Proxy, not as the stub.
			/// </summary>
			static void n_AddLevelListener_Lcom_brimeto_empower_internal_IScioLevelListener_Lcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Brimeto.Empower.Internal.ScioHostPinStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ScioHostPinStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Listener wrapped with DoNotTransfer; null when the handle is zero.
				global::Com.Brimeto.Empower.Internal.IScioLevelListener p0 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IScioLevelListener> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Result wrapped the same way.
				global::Com.Brimeto.Empower.Internal.RemoteCallResult p1 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p1, JniHandleOwnership.DoNotTransfer);
				// Dispatches to the Proxy subclass's override.
				__this.AddLevelListener (p0, p1);
			}
	#pragma warning restore 0169

			/// <summary>
			/// Proxy's own asBinder delegate cache, separate from the stub's cb_asBinder.
			/// </summary>
			static Delegate cb_asBinder;
	#pragma warning disable 0169
			/// <summary>
			/// Connector named in the Register attribute on Proxy.AsBinder below.
			/// </summary>
			static Delegate GetAsBinderHandler ()
			{
				// Lazily built once per Proxy class.
				if (cb_asBinder == null)
					cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
				return cb_asBinder;
			}

			/// <summary>
			/// Java-to-managed entry for asBinder on a Proxy subclass.
			/// </summary>
			static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
			{
				// Finds the managed Proxy peer of the Java receiver.
				global::Com.Brimeto.Empower.Internal.ScioHostPinStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ScioHostPinStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns a new local reference that Java owns; null becomes a zero handle.
				return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
			}
	#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IScioHostPin.Stub']/class[@name='ScioHostPin.Stub.Proxy']/method[@name='asBinder' and count(parameter)=0]"
			[Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
			public virtual unsafe global::Android.OS.IBinder AsBinder ()
			{
				// Same id as the stub's AsBinder, but resolved against the proxy's Java class.
				const string __id = "asBinder.()Landroid/os/IBinder;";

				// No arguments; returns a local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the binder and takes over the local reference; a null result stays null.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IScioHostPin.Stub']/class[@name='ScioHostPin.Stub.Proxy']/method[@name='close' and count(parameter)=1 and parameter[1][@type='com.brimeto.empower.internal.RemoteCallResult']]"
			[Register ("close", "(Lcom/brimeto/empower/internal/RemoteCallResult;)V", "GetClose_Lcom_brimeto_empower_internal_RemoteCallResult_Handler")]
			public virtual unsafe void Close (global::Com.Brimeto.Empower.Internal.RemoteCallResult p0)
			{
				// Forwards to the Java proxy's close.
				const string __id = "close.(Lcom/brimeto/empower/internal/RemoteCallResult;)V";
				try {
					// One slot for the result object.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// RemoteCallResult is a class with its own Handle, so no cast is needed; null
					// becomes a zero handle.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
					// Void call; dispatch follows the threshold rule.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps p0's handle valid until the call returns.
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Delegate cache for a Proxy subclass overriding Close.
			/// </summary>
			static Delegate cb_close_Lcom_brimeto_empower_internal_RemoteCallResult_;
	#pragma warning disable 0169
			/// <summary>
			/// Connector named in Proxy.Close's Register attribute.
			/// </summary>
			static Delegate GetClose_Lcom_brimeto_empower_internal_RemoteCallResult_Handler ()
			{
				// Built once, then reused.
				if (cb_close_Lcom_brimeto_empower_internal_RemoteCallResult_ == null)
					cb_close_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Close_Lcom_brimeto_empower_internal_RemoteCallResult_);
				return cb_close_Lcom_brimeto_empower_internal_RemoteCallResult_;
			}

			/// <summary>
			/// Java-to-managed entry for close on a Proxy subclass.
			/// </summary>
			static void n_Close_Lcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Brimeto.Empower.Internal.ScioHostPinStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ScioHostPinStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wrapped without taking over the reference.
				global::Com.Brimeto.Empower.Internal.RemoteCallResult p0 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Dispatches to the override.
				__this.Close (p0);
			}
	#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IScioHostPin.Stub']/class[@name='ScioHostPin.Stub.Proxy']/method[@name='getChannel' and count(parameter)=1 and parameter[1][@type='com.brimeto.empower.internal.RemoteCallResult']]"
			[Register ("getChannel", "(Lcom/brimeto/empower/internal/RemoteCallResult;)I", "GetGetChannel_Lcom_brimeto_empower_internal_RemoteCallResult_Handler")]
			public virtual unsafe int GetChannel (global::Com.Brimeto.Empower.Internal.RemoteCallResult p0)
			{
				// getChannel returns a JNI int, read back as a C# int.
				const string __id = "getChannel.(Lcom/brimeto/empower/internal/RemoteCallResult;)I";
				try {
					// One slot for the result object.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null RemoteCallResult is sent as a zero handle.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
					// The int is returned, but the finally block still runs before control leaves,
					// so p0 stays alive through the whole call.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				} finally {
					// Keeps the wrapper reachable until Java has returned.
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Delegate cache for a Proxy subclass overriding GetChannel.
			/// </summary>
			static Delegate cb_getChannel_Lcom_brimeto_empower_internal_RemoteCallResult_;
	#pragma warning disable 0169
			/// <summary>
			/// Connector named in Proxy.GetChannel's Register attribute.
			/// </summary>
			static Delegate GetGetChannel_Lcom_brimeto_empower_internal_RemoteCallResult_Handler ()
			{
				// Func returning int, matching the signature.
				if (cb_getChannel_Lcom_brimeto_empower_internal_RemoteCallResult_ == null)
					cb_getChannel_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetChannel_Lcom_brimeto_empower_internal_RemoteCallResult_);
				return cb_getChannel_Lcom_brimeto_empower_internal_RemoteCallResult_;
			}

			/// <summary>
			/// Java-to-managed entry for getChannel on a Proxy subclass.
			/// </summary>
			static int n_GetChannel_Lcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Brimeto.Empower.Internal.ScioHostPinStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ScioHostPinStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// RemoteCallResult wrapped with DoNotTransfer.
				global::Com.Brimeto.Empower.Internal.RemoteCallResult p0 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The override's int is passed back to Java unchanged.
				int __ret = __this.GetChannel (p0);
				return __ret;
			}
	#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IScioHostPin.Stub']/class[@name='ScioHostPin.Stub.Proxy']/method[@name='getLevel' and count(parameter)=1 and parameter[1][@type='com.brimeto.empower.internal.RemoteCallResult']]"
			[Register ("getLevel", "(Lcom/brimeto/empower/internal/RemoteCallResult;)Z", "GetGetLevel_Lcom_brimeto_empower_internal_RemoteCallResult_Handler")]
			public virtual unsafe bool GetLevel (global::Com.Brimeto.Empower.Internal.RemoteCallResult p0)
			{
				// getLevel returns a JNI boolean.
				const string __id = "getLevel.(Lcom/brimeto/empower/internal/RemoteCallResult;)Z";
				try {
					// One slot for the result object.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Zero handle for null.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
					// The boolean is read back directly; the finally block runs after the value is
					// obtained.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				} finally {
					// Keeps p0 alive across the call.
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Delegate cache for a Proxy subclass overriding GetLevel.
			/// </summary>
			static Delegate cb_getLevel_Lcom_brimeto_empower_internal_RemoteCallResult_;
	#pragma warning disable 0169
			/// <summary>
			/// Connector named in Proxy.GetLevel's Register attribute.
			/// </summary>
			static Delegate GetGetLevel_Lcom_brimeto_empower_internal_RemoteCallResult_Handler ()
			{
				// Func returning bool.
				if (cb_getLevel_Lcom_brimeto_empower_internal_RemoteCallResult_ == null)
					cb_getLevel_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_GetLevel_Lcom_brimeto_empower_internal_RemoteCallResult_);
				return cb_getLevel_Lcom_brimeto_empower_internal_RemoteCallResult_;
			}

			/// <summary>
			/// Java-to-managed entry for getLevel on a Proxy subclass.
			/// </summary>
			static bool n_GetLevel_Lcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Brimeto.Empower.Internal.ScioHostPinStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ScioHostPinStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wrapped without taking ownership.
				global::Com.Brimeto.Empower.Internal.RemoteCallResult p0 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The override's bool is returned to Java.
				bool __ret = __this.GetLevel (p0);
				return __ret;
			}
	#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IScioHostPin.Stub']/class[@name='ScioHostPin.Stub.Proxy']/method[@name='removeLevelListener' and count(parameter)=2 and parameter[1][@type='com.brimeto.empower.internal.IScioLevelListener'] and parameter[2][@type='com.brimeto.empower.internal.RemoteCallResult']]"
			[Register ("removeLevelListener", "(Lcom/brimeto/empower/internal/IScioLevelListener;Lcom/brimeto/empower/internal/RemoteCallResult;)V", "GetRemoveLevelListener_Lcom_brimeto_empower_internal_IScioLevelListener_Lcom_brimeto_empower_internal_RemoteCallResult_Handler")]
			public virtual unsafe void RemoveLevelListener (global::Com.Brimeto.Empower.Internal.IScioLevelListener p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult p1)
			{
				// Forwards to the Java proxy's removeLevelListener; the signature matches
				// addLevelListener.
				const string __id = "removeLevelListener.(Lcom/brimeto/empower/internal/IScioLevelListener;Lcom/brimeto/empower/internal/RemoteCallResult;)V";
				try {
					// Two slots: listener, then result.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// Same cast rule as AddLevelListener: a listener that is not a
					// Java.Lang.Object throws before Java is called.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					// Void call on the Java proxy.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Both wrappers kept alive until after the call.
					GC.KeepAlive (p0);
					GC.KeepAlive (p1);
				}
			}

			/// <summary>
			/// Delegate cache for a Proxy subclass overriding RemoveLevelListener.
			/// </summary>
			static Delegate cb_removeLevelListener_Lcom_brimeto_empower_internal_IScioLevelListener_Lcom_brimeto_empower_internal_RemoteCallResult_;
	#pragma warning disable 0169
			/// <summary>
			/// Connector named in Proxy.RemoveLevelListener's Register attribute.
			/// </summary>
			static Delegate GetRemoveLevelListener_Lcom_brimeto_empower_internal_IScioLevelListener_Lcom_brimeto_empower_internal_RemoteCallResult_Handler ()
			{
				// Action over env, receiver and two handles.
				if (cb_removeLevelListener_Lcom_brimeto_empower_internal_IScioLevelListener_Lcom_brimeto_empower_internal_RemoteCallResult_ == null)
					cb_removeLevelListener_Lcom_brimeto_empower_internal_IScioLevelListener_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveLevelListener_Lcom_brimeto_empower_internal_IScioLevelListener_Lcom_brimeto_empower_internal_RemoteCallResult_);
				return cb_removeLevelListener_Lcom_brimeto_empower_internal_IScioLevelListener_Lcom_brimeto_empower_internal_RemoteCallResult_;
			}

			/// <summary>
			/// Java-to-managed entry for removeLevelListener on a Proxy subclass.
			/// </summary>
			static void n_RemoveLevelListener_Lcom_brimeto_empower_internal_IScioLevelListener_Lcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Brimeto.Empower.Internal.ScioHostPinStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ScioHostPinStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Listener wrapped with DoNotTransfer.
				global::Com.Brimeto.Empower.Internal.IScioLevelListener p0 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IScioLevelListener> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Result wrapped with DoNotTransfer.
				global::Com.Brimeto.Empower.Internal.RemoteCallResult p1 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p1, JniHandleOwnership.DoNotTransfer);
				// Dispatches to the override.
				__this.RemoveLevelListener (p0, p1);
			}
	#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IScioHostPin.Stub']/class[@name='ScioHostPin.Stub.Proxy']/method[@name='setModeHiZ' and count(parameter)=1 and parameter[1][@type='com.brimeto.empower.internal.RemoteCallResult']]"
			[Register ("setModeHiZ", "(Lcom/brimeto/empower/internal/RemoteCallResult;)V", "GetSetModeHiZ_Lcom_brimeto_empower_internal_RemoteCallResult_Handler")]
			public virtual unsafe void SetModeHiZ (global::Com.Brimeto.Empower.Internal.RemoteCallResult p0)
			{
				// Forwards to the Java proxy's setModeHiZ.
				const string __id = "setModeHiZ.(Lcom/brimeto/empower/internal/RemoteCallResult;)V";
				try {
					// One slot for the result object.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Zero handle for a null result object.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
					// Void call on the Java proxy.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps p0 valid during the call.
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Delegate cache for a Proxy subclass overriding SetModeHiZ.
			/// </summary>
			static Delegate cb_setModeHiZ_Lcom_brimeto_empower_internal_RemoteCallResult_;
	#pragma warning disable 0169
			/// <summary>
			/// Connector named in Proxy.SetModeHiZ's Register attribute.
			/// </summary>
			static Delegate GetSetModeHiZ_Lcom_brimeto_empower_internal_RemoteCallResult_Handler ()
			{
				// Built on first request.
				if (cb_setModeHiZ_Lcom_brimeto_empower_internal_RemoteCallResult_ == null)
					cb_setModeHiZ_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetModeHiZ_Lcom_brimeto_empower_internal_RemoteCallResult_);
				return cb_setModeHiZ_Lcom_brimeto_empower_internal_RemoteCallResult_;
			}

			/// <summary>
			/// Java-to-managed entry for setModeHiZ on a Proxy subclass.
			/// </summary>
			static void n_SetModeHiZ_Lcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Brimeto.Empower.Internal.ScioHostPinStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ScioHostPinStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wrapped without taking ownership.
				global::Com.Brimeto.Empower.Internal.RemoteCallResult p0 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Dispatches to the override.
				__this.SetModeHiZ (p0);
			}
	#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IScioHostPin.Stub']/class[@name='ScioHostPin.Stub.Proxy']/method[@name='setModeInput' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='com.brimeto.empower.internal.RemoteCallResult']]"
			[Register ("setModeInput", "(Ljava/lang/String;ZZLcom/brimeto/empower/internal/RemoteCallResult;)V", "GetSetModeInput_Ljava_lang_String_ZZLcom_brimeto_empower_internal_RemoteCallResult_Handler")]
			public virtual unsafe void SetModeInput (string p0, bool p1, bool p2, global::Com.Brimeto.Empower.Internal.RemoteCallResult p3)
			{
				// setModeInput takes a string, two booleans and the result object.
				const string __id = "setModeInput.(Ljava/lang/String;ZZLcom/brimeto/empower/internal/RemoteCallResult;)V";
				// NewString creates a local Java string owned by this method. It runs before the
				// try block, so if it throws there is no reference to delete.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// Four slots, in the signature's order.
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					// The new string handle goes first.
					__args [0] = new JniArgumentValue (native_p0);
					// The two bools are passed by value as JNI booleans.
					__args [1] = new JniArgumentValue (p1);
					__args [2] = new JniArgumentValue (p2);
					// Zero handle for a null result object.
					__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : p3.Handle);
					// Void call on the Java proxy.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the local string reference. Without this, each call on a long-lived
					// thread would leave one more entry in that thread's limited local reference
					// table.
					JNIEnv.DeleteLocalRef (native_p0);
					// Only p3 has a managed wrapper whose handle is in __args.
					GC.KeepAlive (p3);
				}
			}

			/// <summary>
			/// Delegate cache for a Proxy subclass overriding SetModeInput.
			/// </summary>
			static Delegate cb_setModeInput_Ljava_lang_String_ZZLcom_brimeto_empower_internal_RemoteCallResult_;
	#pragma warning disable 0169
			/// <summary>
			/// Connector named in Proxy.SetModeInput's Register attribute.
			/// </summary>
			static Delegate GetSetModeInput_Ljava_lang_String_ZZLcom_brimeto_empower_internal_RemoteCallResult_Handler ()
			{
				// Same delegate shape as the stub's SetModeInput callback.
				if (cb_setModeInput_Ljava_lang_String_ZZLcom_brimeto_empower_internal_RemoteCallResult_ == null)
					cb_setModeInput_Ljava_lang_String_ZZLcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, bool, IntPtr>) n_SetModeInput_Ljava_lang_String_ZZLcom_brimeto_empower_internal_RemoteCallResult_);
				return cb_setModeInput_Ljava_lang_String_ZZLcom_brimeto_empower_internal_RemoteCallResult_;
			}

			/// <summary>
			/// Java-to-managed entry for setModeInput on a Proxy subclass.
			/// </summary>
			static void n_SetModeInput_Ljava_lang_String_ZZLcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, bool p2, IntPtr native_p3)
			{
				global::Com.Brimeto.Empower.Internal.ScioHostPinStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ScioHostPinStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Copies the Java string into a managed string without taking over the reference.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// The result object is the fourth argument here.
				global::Com.Brimeto.Empower.Internal.RemoteCallResult p3 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p3, JniHandleOwnership.DoNotTransfer);
				// Dispatches to the override in Java's argument order.
				__this.SetModeInput (p0, p1, p2, p3);
			}
	#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IScioHostPin.Stub']/class[@name='ScioHostPin.Stub.Proxy']/method[@name='setModeOutput' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='com.brimeto.empower.internal.RemoteCallResult']]"
			[Register ("setModeOutput", "(ZLcom/brimeto/empower/internal/RemoteCallResult;)V", "GetSetModeOutput_ZLcom_brimeto_empower_internal_RemoteCallResult_Handler")]
			public virtual unsafe void SetModeOutput (bool p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult p1)
			{
				// setModeOutput takes a boolean and the result object.
				const string __id = "setModeOutput.(ZLcom/brimeto/empower/internal/RemoteCallResult;)V";
				try {
					// Two slots: bool, then result.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// The bool is passed by value.
					__args [0] = new JniArgumentValue (p0);
					// Zero handle for a null result object.
					__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
					// Void call on the Java proxy.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Only p1 carries a handle that needs protecting.
					GC.KeepAlive (p1);
				}
			}

			/// <summary>
			/// Delegate cache for a Proxy subclass overriding SetModeOutput.
			/// </summary>
			static Delegate cb_setModeOutput_ZLcom_brimeto_empower_internal_RemoteCallResult_;
	#pragma warning disable 0169
			/// <summary>
			/// Connector named in Proxy.SetModeOutput's Register attribute.
			/// </summary>
			static Delegate GetSetModeOutput_ZLcom_brimeto_empower_internal_RemoteCallResult_Handler ()
			{
				// Action over env, receiver, bool and a handle.
				if (cb_setModeOutput_ZLcom_brimeto_empower_internal_RemoteCallResult_ == null)
					cb_setModeOutput_ZLcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_SetModeOutput_ZLcom_brimeto_empower_internal_RemoteCallResult_);
				return cb_setModeOutput_ZLcom_brimeto_empower_internal_RemoteCallResult_;
			}

			/// <summary>
			/// Java-to-managed entry for setModeOutput on a Proxy subclass.
			/// </summary>
			static void n_SetModeOutput_ZLcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
			{
				global::Com.Brimeto.Empower.Internal.ScioHostPinStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ScioHostPinStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the result argument with DoNotTransfer.
				global::Com.Brimeto.Empower.Internal.RemoteCallResult p1 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p1, JniHandleOwnership.DoNotTransfer);
				// Dispatches to the override.
				__this.SetModeOutput (p0, p1);
			}
	#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IScioHostPin.Stub']/class[@name='ScioHostPin.Stub.Proxy']/method[@name='setOutputLevel' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='com.brimeto.empower.internal.RemoteCallResult']]"
			[Register ("setOutputLevel", "(ZLcom/brimeto/empower/internal/RemoteCallResult;)V", "GetSetOutputLevel_ZLcom_brimeto_empower_internal_RemoteCallResult_Handler")]
			public virtual unsafe void SetOutputLevel (bool p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult p1)
			{
				// setOutputLevel has the same argument shape as setModeOutput.
				const string __id = "setOutputLevel.(ZLcom/brimeto/empower/internal/RemoteCallResult;)V";
				try {
					// Two slots: bool, then result.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// The bool is passed by value.
					__args [0] = new JniArgumentValue (p0);
					// Zero handle for a null result object.
					__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
					// Void call on the Java proxy.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps p1's handle valid until Java returns.
					GC.KeepAlive (p1);
				}
			}

			/// <summary>
			/// Delegate cache for a Proxy subclass overriding SetOutputLevel.
			/// </summary>
			static Delegate cb_setOutputLevel_ZLcom_brimeto_empower_internal_RemoteCallResult_;
	#pragma warning disable 0169
			/// <summary>
			/// Connector named in Proxy.SetOutputLevel's Register attribute.
			/// </summary>
			static Delegate GetSetOutputLevel_ZLcom_brimeto_empower_internal_RemoteCallResult_Handler ()
			{
				// Built once per Proxy class.
				if (cb_setOutputLevel_ZLcom_brimeto_empower_internal_RemoteCallResult_ == null)
					cb_setOutputLevel_ZLcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_SetOutputLevel_ZLcom_brimeto_empower_internal_RemoteCallResult_);
				return cb_setOutputLevel_ZLcom_brimeto_empower_internal_RemoteCallResult_;
			}

			/// <summary>
			/// Java-to-managed entry for setOutputLevel on a Proxy subclass.
			/// </summary>
			static void n_SetOutputLevel_ZLcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
			{
				global::Com.Brimeto.Empower.Internal.ScioHostPinStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ScioHostPinStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wrapped without taking over Java's reference.
				global::Com.Brimeto.Empower.Internal.RemoteCallResult p1 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p1, JniHandleOwnership.DoNotTransfer);
				// Dispatches to the override.
				__this.SetOutputLevel (p0, p1);
			}
	#pragma warning restore 0169
		}
	}
}
