/*
 * Lets managed code call methods on a Java object that implements the service interface this class
 * is registered for, and lets Java call back into a managed implementation of that interface.
 * Outbound, each public member looks up a JNI method ID against the wrapped object's runtime class
 * on first use and caches it. It then packs the arguments into a stack-allocated JValue array,
 * invokes the method through JNIEnv, and wraps any returned object handle as a managed peer.
 * Inbound, each static n_ method wraps the raw handles it receives and forwards the call to the
 * managed interface implementation. Its handler getter builds the delegate for it once and reuses
 * it. The constructor must validate the handle and pin the runtime class as a global reference
 * before any call; Dispose releases that reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brimeto.Empower.Internal
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IModuleManagerService']"
	[Register("com/brimeto/empower/internal/IModuleManagerService", DoNotGenerateAcw=true)]
	internal class IModuleManagerServiceInvoker : global::Java.Lang.Object, global::Com.Brimeto.Empower.Internal.IModuleManagerService
	{
		/// <summary>
		/// Static peer-member table for the registered Java interface, shared by every instance. It
		/// backs JniPeerMembers, ThresholdType and the interface class handle that Validate checks
		/// against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brimeto/empower/internal/IModuleManagerService", typeof (IModuleManagerServiceInvoker));

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, which may be a concrete
		/// implementing class rather than the interface. It is taken in the constructor, and every
		/// method ID below is resolved against it. Dispose deletes it and sets it back to
		/// IntPtr.Zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Handle of the interface class itself, taken from the static peer members. It is used
		/// only by Validate to test whether an incoming object implements the interface.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared static table, so all instances report the same peer type information.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete runtime class held in class_ref rather than the interface class, so
		/// the threshold is the actual class of the wrapped object.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type registered with the static peer members, which is this class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Turns a raw JNI handle into a managed IModuleManagerService by delegating to
		/// Java.Lang.Object.GetObject. The transfer value decides whether the returned wrapper
		/// takes over the caller's reference or leaves it with the caller.
		/// </summary>
		public static global::Com.Brimeto.Empower.Internal.IModuleManagerService GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IModuleManagerService> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base(...) call, so the type check happens before the base
		/// wrapper is built around the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// If the Java object does not implement the interface, construction fails with an
			// InvalidCastException. The message names the object's actual Java class and the
			// expected interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.brimeto.empower.internal.IModuleManagerService"));
			// On success the same handle is passed through unchanged to the base constructor.
			return handle;
		}

		/// <summary>
		/// Releases the class reference this wrapper owns before the base class releases the object
		/// handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check makes a second Dispose call a no-op for the class reference instead
			// of deleting it twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing after deletion marks the reference as gone for the zero check above.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first through the base call, so an incompatible handle throws before any
		/// class reference is taken and nothing needs cleaning up.
		/// </summary>
		public IModuleManagerServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only within the current JNI
			// frame.
			IntPtr local_ref  = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Promoting it to a global reference lets the class handle outlive this frame and be
			// reused by every later method-ID lookup on this instance.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists, so it is freed
			// at once rather than left to occupy a local-reference slot.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getModuleBayCount callback. It is static, so one
		/// delegate serves every instance.
		/// </summary>
		static Delegate cb_getModuleBayCount;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on the first request and returns the cached one afterwards.
		/// JNINativeWrapper.CreateDelegate wraps n_GetModuleBayCount, and the cast must name a
		/// delegate type whose signature matches that method.
		/// </summary>
		static Delegate GetGetModuleBayCountHandler ()
		{
			if (cb_getModuleBayCount == null)
				cb_getModuleBayCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetModuleBayCount);
			return cb_getModuleBayCount;
		}

		/// <summary>
		/// Entry point when Java invokes getModuleBayCount on a managed implementation. It takes
		/// the JNI environment and the receiver's handle and returns the managed property value as
		/// a Java int.
		/// </summary>
		static int n_GetModuleBayCount (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming reference owned by the Java caller, so the wrapper
			// must not delete it. The same rule holds in every n_ method below.
			global::Com.Brimeto.Empower.Internal.IModuleManagerService __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IModuleManagerService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ModuleBayCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the getModuleBayCount method ID. Zero means it has not been looked
		/// up yet.
		/// </summary>
		IntPtr id_getModuleBayCount;
		/// <summary>
		/// Each read makes a fresh Java call. The count itself is not cached, only the method ID
		/// is.
		/// </summary>
		public int ModuleBayCount {
			get {
				// The descriptor "()I" means no arguments and an int result, which is why
				// CallIntMethod is used without an argument array.
				if (id_getModuleBayCount == IntPtr.Zero)
					id_getModuleBayCount = JNIEnv.GetMethodID (class_ref, "getModuleBayCount", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getModuleBayCount);
			}
		}

		/// <summary>
		/// Cached delegate for the addModuleListener callback from Java, shared by all instances.
		/// </summary>
		static Delegate cb_addModuleListener_ILcom_brimeto_empower_internal_IModuleListener_Lcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for n_AddModuleListener... once and then returns the cached copy on
		/// later requests.
		/// </summary>
		static Delegate GetAddModuleListener_ILcom_brimeto_empower_internal_IModuleListener_Lcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			if (cb_addModuleListener_ILcom_brimeto_empower_internal_IModuleListener_Lcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_addModuleListener_ILcom_brimeto_empower_internal_IModuleListener_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_AddModuleListener_ILcom_brimeto_empower_internal_IModuleListener_Lcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_addModuleListener_ILcom_brimeto_empower_internal_IModuleListener_Lcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// Java passes the int bay argument by value and the two object arguments as raw handles,
		/// which are wrapped before forwarding. The call returns nothing to Java.
		/// </summary>
		static void n_AddModuleListener_ILcom_brimeto_empower_internal_IModuleListener_Lcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Brimeto.Empower.Internal.IModuleManagerService __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IModuleManagerService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener and result handles are wrapped with DoNotTransfer, so they stay owned
			// by the Java caller.
			global::Com.Brimeto.Empower.Internal.IModuleListener p1 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IModuleListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.Internal.RemoteCallResult p2 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.AddModuleListener (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the addModuleListener method ID, filled on the first call.
		/// </summary>
		IntPtr id_addModuleListener_ILcom_brimeto_empower_internal_IModuleListener_Lcom_brimeto_empower_internal_RemoteCallResult_;
		/// <summary>
		/// Calls the Java addModuleListener method. For example, the descriptor's I, two L...;
		/// entries and trailing V map to JValue slots 0 (int p0), 1 (p1) and 2 (p2), with no
		/// result.
		/// </summary>
		public unsafe void AddModuleListener (int p0, global::Com.Brimeto.Empower.Internal.IModuleListener p1, global::Com.Brimeto.Empower.Internal.RemoteCallResult p2)
		{
			if (id_addModuleListener_ILcom_brimeto_empower_internal_IModuleListener_Lcom_brimeto_empower_internal_RemoteCallResult_ == IntPtr.Zero)
				id_addModuleListener_ILcom_brimeto_empower_internal_IModuleListener_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNIEnv.GetMethodID (class_ref, "addModuleListener", "(ILcom/brimeto/empower/internal/IModuleListener;Lcom/brimeto/empower/internal/RemoteCallResult;)V");
			// The argument block lives on the stack only for this call, so nothing needs freeing
			// afterwards.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_addModuleListener_ILcom_brimeto_empower_internal_IModuleListener_Lcom_brimeto_empower_internal_RemoteCallResult_, __args);
		}

		/// <summary>
		/// Cached delegate for the addOvercurrentListener callback, shared by all instances.
		/// </summary>
		static Delegate cb_addOvercurrentListener_Lcom_brimeto_empower_internal_IOvercurrentListener_Lcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for the two-object-argument callback on first use and reuses it
		/// afterwards.
		/// </summary>
		static Delegate GetAddOvercurrentListener_Lcom_brimeto_empower_internal_IOvercurrentListener_Lcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			if (cb_addOvercurrentListener_Lcom_brimeto_empower_internal_IOvercurrentListener_Lcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_addOvercurrentListener_Lcom_brimeto_empower_internal_IOvercurrentListener_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AddOvercurrentListener_Lcom_brimeto_empower_internal_IOvercurrentListener_Lcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_addOvercurrentListener_Lcom_brimeto_empower_internal_IOvercurrentListener_Lcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// Both arguments arrive as object handles; the listener and result holder are wrapped
		/// before forwarding to the managed implementation.
		/// </summary>
		static void n_AddOvercurrentListener_Lcom_brimeto_empower_internal_IOvercurrentListener_Lcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Brimeto.Empower.Internal.IModuleManagerService __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IModuleManagerService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.Internal.IOvercurrentListener p0 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IOvercurrentListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.Internal.RemoteCallResult p1 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddOvercurrentListener (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the addOvercurrentListener method ID.
		/// </summary>
		IntPtr id_addOvercurrentListener_Lcom_brimeto_empower_internal_IOvercurrentListener_Lcom_brimeto_empower_internal_RemoteCallResult_;
		/// <summary>
		/// Two object arguments fill JValue slots 0 and 1, matching the two L...; entries in the
		/// descriptor. The void return means CallVoidMethod is used.
		/// </summary>
		public unsafe void AddOvercurrentListener (global::Com.Brimeto.Empower.Internal.IOvercurrentListener p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult p1)
		{
			if (id_addOvercurrentListener_Lcom_brimeto_empower_internal_IOvercurrentListener_Lcom_brimeto_empower_internal_RemoteCallResult_ == IntPtr.Zero)
				id_addOvercurrentListener_Lcom_brimeto_empower_internal_IOvercurrentListener_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNIEnv.GetMethodID (class_ref, "addOvercurrentListener", "(Lcom/brimeto/empower/internal/IOvercurrentListener;Lcom/brimeto/empower/internal/RemoteCallResult;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_addOvercurrentListener_Lcom_brimeto_empower_internal_IOvercurrentListener_Lcom_brimeto_empower_internal_RemoteCallResult_, __args);
		}

		/// <summary>
		/// Cached delegate for the claimModule callback, shared by all instances.
		/// </summary>
		static Delegate cb_claimModule_Landroid_os_IBinder_ILjava_lang_String_Lcom_brimeto_empower_internal_IModulePowerExtension_Lcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for the five-argument callback once, with a delegate type matching
		/// n_ClaimModule's signature.
		/// </summary>
		static Delegate GetClaimModule_Landroid_os_IBinder_ILjava_lang_String_Lcom_brimeto_empower_internal_IModulePowerExtension_Lcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			if (cb_claimModule_Landroid_os_IBinder_ILjava_lang_String_Lcom_brimeto_empower_internal_IModulePowerExtension_Lcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_claimModule_Landroid_os_IBinder_ILjava_lang_String_Lcom_brimeto_empower_internal_IModulePowerExtension_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILLL_L) n_ClaimModule_Landroid_os_IBinder_ILjava_lang_String_Lcom_brimeto_empower_internal_IModulePowerExtension_Lcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_claimModule_Landroid_os_IBinder_ILjava_lang_String_Lcom_brimeto_empower_internal_IModulePowerExtension_Lcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// Handles a Java call to claimModule on a managed implementation. The arguments are a
		/// binder, an int, a string and two objects, and it returns an object handle.
		/// </summary>
		static IntPtr n_ClaimModule_Landroid_os_IBinder_ILjava_lang_String_Lcom_brimeto_empower_internal_IModulePowerExtension_Lcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Com.Brimeto.Empower.Internal.IModuleManagerService __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IModuleManagerService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.IBinder p0 = global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string and the caller's reference is left
			// untouched.
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.Internal.IModulePowerExtension p3 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IModulePowerExtension> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.Internal.RemoteCallResult p4 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p4, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the managed method's returned
			// adapter, which Java then owns for the duration of its frame.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ClaimModule (p0, p1, p2, p3, p4));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the claimModule method ID.
		/// </summary>
		IntPtr id_claimModule_Landroid_os_IBinder_ILjava_lang_String_Lcom_brimeto_empower_internal_IModulePowerExtension_Lcom_brimeto_empower_internal_RemoteCallResult_;
		/// <summary>
		/// Calls Java claimModule with a binder, an int, a string, an extension object and a result
		/// holder, and wraps the returned adapter. The string is the one argument that needs its
		/// own Java object created and released around the call.
		/// </summary>
		public unsafe global::Com.Brimeto.Empower.Internal.IAgentAdapter ClaimModule (global::Android.OS.IBinder p0, int p1, string p2, global::Com.Brimeto.Empower.Internal.IModulePowerExtension p3, global::Com.Brimeto.Empower.Internal.RemoteCallResult p4)
		{
			if (id_claimModule_Landroid_os_IBinder_ILjava_lang_String_Lcom_brimeto_empower_internal_IModulePowerExtension_Lcom_brimeto_empower_internal_RemoteCallResult_ == IntPtr.Zero)
				id_claimModule_Landroid_os_IBinder_ILjava_lang_String_Lcom_brimeto_empower_internal_IModulePowerExtension_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNIEnv.GetMethodID (class_ref, "claimModule", "(Landroid/os/IBinder;ILjava/lang/String;Lcom/brimeto/empower/internal/IModulePowerExtension;Lcom/brimeto/empower/internal/RemoteCallResult;)Lcom/brimeto/empower/internal/IAgentAdapter;");
			// NewString creates a Java string as a local reference owned by this method. It must
			// stay alive until after the call below.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Slot 2 holds the converted string handle, not the managed string, matching the
			// String position in the descriptor.
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			// TransferLocalRef hands the local reference returned by CallObjectMethod to the
			// wrapper, so this method does not delete it itself.
			global::Com.Brimeto.Empower.Internal.IAgentAdapter __ret = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IAgentAdapter> (JNIEnv.CallObjectMethod (Handle, id_claimModule_Landroid_os_IBinder_ILjava_lang_String_Lcom_brimeto_empower_internal_IModulePowerExtension_Lcom_brimeto_empower_internal_RemoteCallResult_, __args), JniHandleOwnership.TransferLocalRef);
			// Frees the temporary Java string once the call has returned.
			JNIEnv.DeleteLocalRef (native_p2);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the getModuleBayIndex callback, shared by all instances.
		/// </summary>
		static Delegate cb_getModuleBayIndex_Landroid_hardware_usb_UsbDevice_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for the one-object, int-returning callback on first use.
		/// </summary>
		static Delegate GetGetModuleBayIndex_Landroid_hardware_usb_UsbDevice_Handler ()
		{
			if (cb_getModuleBayIndex_Landroid_hardware_usb_UsbDevice_ == null)
				cb_getModuleBayIndex_Landroid_hardware_usb_UsbDevice_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetModuleBayIndex_Landroid_hardware_usb_UsbDevice_);
			return cb_getModuleBayIndex_Landroid_hardware_usb_UsbDevice_;
		}

		/// <summary>
		/// Wraps the incoming UsbDevice handle and returns the managed implementation's int result
		/// to Java unchanged.
		/// </summary>
		static int n_GetModuleBayIndex_Landroid_hardware_usb_UsbDevice_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brimeto.Empower.Internal.IModuleManagerService __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IModuleManagerService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Hardware.Usb.UsbDevice p0 = global::Java.Lang.Object.GetObject<global::Android.Hardware.Usb.UsbDevice> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetModuleBayIndex (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the getModuleBayIndex method ID.
		/// </summary>
		IntPtr id_getModuleBayIndex_Landroid_hardware_usb_UsbDevice_;
		/// <summary>
		/// Passes the UsbDevice as an object argument and returns whatever int the Java method
		/// yields, with no range checking here.
		/// </summary>
		public unsafe int GetModuleBayIndex (global::Android.Hardware.Usb.UsbDevice p0)
		{
			if (id_getModuleBayIndex_Landroid_hardware_usb_UsbDevice_ == IntPtr.Zero)
				id_getModuleBayIndex_Landroid_hardware_usb_UsbDevice_ = JNIEnv.GetMethodID (class_ref, "getModuleBayIndex", "(Landroid/hardware/usb/UsbDevice;)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			int __ret = JNIEnv.CallIntMethod (Handle, id_getModuleBayIndex_Landroid_hardware_usb_UsbDevice_, __args);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the getModuleProperties callback, shared by all instances.
		/// </summary>
		static Delegate cb_getModuleProperties_ILcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for the int-plus-object callback that returns an object, on first
		/// use.
		/// </summary>
		static Delegate GetGetModuleProperties_ILcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			if (cb_getModuleProperties_ILcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_getModuleProperties_ILcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_GetModuleProperties_ILcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_getModuleProperties_ILcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// Forwards the int and the wrapped result holder to the managed implementation, then
		/// converts the returned map wrapper to a new local reference for Java.
		/// </summary>
		static IntPtr n_GetModuleProperties_ILcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Brimeto.Empower.Internal.IModuleManagerService __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IModuleManagerService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.Internal.RemoteCallResult p1 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetModuleProperties (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the getModuleProperties method ID.
		/// </summary>
		IntPtr id_getModuleProperties_ILcom_brimeto_empower_internal_RemoteCallResult_;
		/// <summary>
		/// Calls Java getModuleProperties with an int and a result holder. The returned local
		/// reference is adopted by the HashMapWrapper peer through TransferLocalRef.
		/// </summary>
		public unsafe global::Com.Brimeto.Empower.Internal.HashMapWrapper GetModuleProperties (int p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult p1)
		{
			if (id_getModuleProperties_ILcom_brimeto_empower_internal_RemoteCallResult_ == IntPtr.Zero)
				id_getModuleProperties_ILcom_brimeto_empower_internal_RemoteCallResult_ = JNIEnv.GetMethodID (class_ref, "getModuleProperties", "(ILcom/brimeto/empower/internal/RemoteCallResult;)Lcom/brimeto/empower/internal/HashMapWrapper;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			global::Com.Brimeto.Empower.Internal.HashMapWrapper __ret = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.HashMapWrapper> (JNIEnv.CallObjectMethod (Handle, id_getModuleProperties_ILcom_brimeto_empower_internal_RemoteCallResult_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the getModuleStatus callback, shared by all instances.
		/// </summary>
		static Delegate cb_getModuleStatus_ILcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for n_GetModuleStatus once; it reuses the same signature shape as
		/// the properties callback.
		/// </summary>
		static Delegate GetGetModuleStatus_ILcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			if (cb_getModuleStatus_ILcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_getModuleStatus_ILcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_GetModuleStatus_ILcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_getModuleStatus_ILcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// Wraps the result holder and converts the managed ModuleStatus result into a local
		/// reference that Java receives.
		/// </summary>
		static IntPtr n_GetModuleStatus_ILcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Brimeto.Empower.Internal.IModuleManagerService __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IModuleManagerService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.Internal.RemoteCallResult p1 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetModuleStatus (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the getModuleStatus method ID.
		/// </summary>
		IntPtr id_getModuleStatus_ILcom_brimeto_empower_internal_RemoteCallResult_;
		/// <summary>
		/// Same call pattern as GetModuleProperties, but the descriptor's return type is the public
		/// ModuleStatus class rather than the internal map wrapper.
		/// </summary>
		public unsafe global::Com.Brimeto.Empower.ModuleStatus GetModuleStatus (int p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult p1)
		{
			if (id_getModuleStatus_ILcom_brimeto_empower_internal_RemoteCallResult_ == IntPtr.Zero)
				id_getModuleStatus_ILcom_brimeto_empower_internal_RemoteCallResult_ = JNIEnv.GetMethodID (class_ref, "getModuleStatus", "(ILcom/brimeto/empower/internal/RemoteCallResult;)Lcom/brimeto/empower/ModuleStatus;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			global::Com.Brimeto.Empower.ModuleStatus __ret = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.ModuleStatus> (JNIEnv.CallObjectMethod (Handle, id_getModuleStatus_ILcom_brimeto_empower_internal_RemoteCallResult_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the getOvercurrentStatus callback, shared by all instances.
		/// </summary>
		static Delegate cb_getOvercurrentStatus_Lcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for the one-object, boolean-returning callback on first use.
		/// </summary>
		static Delegate GetGetOvercurrentStatus_Lcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			if (cb_getOvercurrentStatus_Lcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_getOvercurrentStatus_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_GetOvercurrentStatus_Lcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_getOvercurrentStatus_Lcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// Wraps the single result-holder handle and returns the managed boolean to Java.
		/// </summary>
		static bool n_GetOvercurrentStatus_Lcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brimeto.Empower.Internal.IModuleManagerService __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IModuleManagerService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.Internal.RemoteCallResult p0 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.GetOvercurrentStatus (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the getOvercurrentStatus method ID.
		/// </summary>
		IntPtr id_getOvercurrentStatus_Lcom_brimeto_empower_internal_RemoteCallResult_;
		/// <summary>
		/// The trailing Z in the descriptor marks a boolean return, so CallBooleanMethod is used.
		/// </summary>
		public unsafe bool GetOvercurrentStatus (global::Com.Brimeto.Empower.Internal.RemoteCallResult p0)
		{
			if (id_getOvercurrentStatus_Lcom_brimeto_empower_internal_RemoteCallResult_ == IntPtr.Zero)
				id_getOvercurrentStatus_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNIEnv.GetMethodID (class_ref, "getOvercurrentStatus", "(Lcom/brimeto/empower/internal/RemoteCallResult;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_getOvercurrentStatus_Lcom_brimeto_empower_internal_RemoteCallResult_, __args);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the notifyUserEnable callback, shared by all instances.
		/// </summary>
		static Delegate cb_notifyUserEnable_IZLcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for the int, boolean and object callback that returns a boolean, on
		/// first use.
		/// </summary>
		static Delegate GetNotifyUserEnable_IZLcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			if (cb_notifyUserEnable_IZLcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_notifyUserEnable_IZLcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZL_Z) n_NotifyUserEnable_IZLcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_notifyUserEnable_IZLcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// The int and boolean arrive by value; only the result holder needs wrapping before the
		/// managed call.
		/// </summary>
		static bool n_NotifyUserEnable_IZLcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, int p0, bool p1, IntPtr native_p2)
		{
			global::Com.Brimeto.Empower.Internal.IModuleManagerService __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IModuleManagerService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.Internal.RemoteCallResult p2 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p2, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.NotifyUserEnable (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the notifyUserEnable method ID.
		/// </summary>
		IntPtr id_notifyUserEnable_IZLcom_brimeto_empower_internal_RemoteCallResult_;
		/// <summary>
		/// The descriptor "(IZL...;)Z" maps int p0 to slot 0, bool p1 to slot 1 and the result
		/// holder to slot 2, and yields a boolean.
		/// </summary>
		public unsafe bool NotifyUserEnable (int p0, bool p1, global::Com.Brimeto.Empower.Internal.RemoteCallResult p2)
		{
			if (id_notifyUserEnable_IZLcom_brimeto_empower_internal_RemoteCallResult_ == IntPtr.Zero)
				id_notifyUserEnable_IZLcom_brimeto_empower_internal_RemoteCallResult_ = JNIEnv.GetMethodID (class_ref, "notifyUserEnable", "(IZLcom/brimeto/empower/internal/RemoteCallResult;)Z");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_notifyUserEnable_IZLcom_brimeto_empower_internal_RemoteCallResult_, __args);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the removeModuleListener callback, shared by all instances.
		/// </summary>
		static Delegate cb_removeModuleListener_ILcom_brimeto_empower_internal_IModuleListener_Lcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once; it shares its signature shape with the addModuleListener
		/// callback.
		/// </summary>
		static Delegate GetRemoveModuleListener_ILcom_brimeto_empower_internal_IModuleListener_Lcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			if (cb_removeModuleListener_ILcom_brimeto_empower_internal_IModuleListener_Lcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_removeModuleListener_ILcom_brimeto_empower_internal_IModuleListener_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_RemoveModuleListener_ILcom_brimeto_empower_internal_IModuleListener_Lcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_removeModuleListener_ILcom_brimeto_empower_internal_IModuleListener_Lcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// Mirrors n_AddModuleListener: it wraps the listener and result handles and forwards them
		/// with the int to RemoveModuleListener.
		/// </summary>
		static void n_RemoveModuleListener_ILcom_brimeto_empower_internal_IModuleListener_Lcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Brimeto.Empower.Internal.IModuleManagerService __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IModuleManagerService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.Internal.IModuleListener p1 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IModuleListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.Internal.RemoteCallResult p2 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.RemoveModuleListener (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the removeModuleListener method ID.
		/// </summary>
		IntPtr id_removeModuleListener_ILcom_brimeto_empower_internal_IModuleListener_Lcom_brimeto_empower_internal_RemoteCallResult_;
		/// <summary>
		/// Same argument layout as AddModuleListener, but it invokes the Java removeModuleListener
		/// method instead.
		/// </summary>
		public unsafe void RemoveModuleListener (int p0, global::Com.Brimeto.Empower.Internal.IModuleListener p1, global::Com.Brimeto.Empower.Internal.RemoteCallResult p2)
		{
			if (id_removeModuleListener_ILcom_brimeto_empower_internal_IModuleListener_Lcom_brimeto_empower_internal_RemoteCallResult_ == IntPtr.Zero)
				id_removeModuleListener_ILcom_brimeto_empower_internal_IModuleListener_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNIEnv.GetMethodID (class_ref, "removeModuleListener", "(ILcom/brimeto/empower/internal/IModuleListener;Lcom/brimeto/empower/internal/RemoteCallResult;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_removeModuleListener_ILcom_brimeto_empower_internal_IModuleListener_Lcom_brimeto_empower_internal_RemoteCallResult_, __args);
		}

		/// <summary>
		/// Cached delegate for the removeOvercurrentListener callback, shared by all instances.
		/// </summary>
		static Delegate cb_removeOvercurrentListener_Lcom_brimeto_empower_internal_IOvercurrentListener_Lcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once; it shares its signature shape with the addOvercurrentListener
		/// callback.
		/// </summary>
		static Delegate GetRemoveOvercurrentListener_Lcom_brimeto_empower_internal_IOvercurrentListener_Lcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			if (cb_removeOvercurrentListener_Lcom_brimeto_empower_internal_IOvercurrentListener_Lcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_removeOvercurrentListener_Lcom_brimeto_empower_internal_IOvercurrentListener_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_RemoveOvercurrentListener_Lcom_brimeto_empower_internal_IOvercurrentListener_Lcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_removeOvercurrentListener_Lcom_brimeto_empower_internal_IOvercurrentListener_Lcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// Mirrors n_AddOvercurrentListener and forwards to RemoveOvercurrentListener.
		/// </summary>
		static void n_RemoveOvercurrentListener_Lcom_brimeto_empower_internal_IOvercurrentListener_Lcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Brimeto.Empower.Internal.IModuleManagerService __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IModuleManagerService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.Internal.IOvercurrentListener p0 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IOvercurrentListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.Internal.RemoteCallResult p1 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RemoveOvercurrentListener (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the removeOvercurrentListener method ID.
		/// </summary>
		IntPtr id_removeOvercurrentListener_Lcom_brimeto_empower_internal_IOvercurrentListener_Lcom_brimeto_empower_internal_RemoteCallResult_;
		/// <summary>
		/// Same two-object layout as AddOvercurrentListener, targeting the Java
		/// removeOvercurrentListener method.
		/// </summary>
		public unsafe void RemoveOvercurrentListener (global::Com.Brimeto.Empower.Internal.IOvercurrentListener p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult p1)
		{
			if (id_removeOvercurrentListener_Lcom_brimeto_empower_internal_IOvercurrentListener_Lcom_brimeto_empower_internal_RemoteCallResult_ == IntPtr.Zero)
				id_removeOvercurrentListener_Lcom_brimeto_empower_internal_IOvercurrentListener_Lcom_brimeto_empower_internal_RemoteCallResult_ = JNIEnv.GetMethodID (class_ref, "removeOvercurrentListener", "(Lcom/brimeto/empower/internal/IOvercurrentListener;Lcom/brimeto/empower/internal/RemoteCallResult;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_removeOvercurrentListener_Lcom_brimeto_empower_internal_IOvercurrentListener_Lcom_brimeto_empower_internal_RemoteCallResult_, __args);
		}

		/// <summary>
		/// Cached delegate for the setFakeOvercurrentStatus callback, shared by all instances.
		/// </summary>
		static Delegate cb_setFakeOvercurrentStatus_ZLcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for the boolean-plus-object callback that returns a boolean, on
		/// first use.
		/// </summary>
		static Delegate GetSetFakeOvercurrentStatus_ZLcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			if (cb_setFakeOvercurrentStatus_ZLcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_setFakeOvercurrentStatus_ZLcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_Z) n_SetFakeOvercurrentStatus_ZLcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_setFakeOvercurrentStatus_ZLcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// The boolean arrives by value; only the result holder is wrapped before the managed call.
		/// </summary>
		static bool n_SetFakeOvercurrentStatus_ZLcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			global::Com.Brimeto.Empower.Internal.IModuleManagerService __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IModuleManagerService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.Internal.RemoteCallResult p1 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetFakeOvercurrentStatus (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the setFakeOvercurrentStatus method ID.
		/// </summary>
		IntPtr id_setFakeOvercurrentStatus_ZLcom_brimeto_empower_internal_RemoteCallResult_;
		/// <summary>
		/// Sends the boolean in slot 0 and the result holder in slot 1, and returns the Java
		/// boolean result.
		/// </summary>
		public unsafe bool SetFakeOvercurrentStatus (bool p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult p1)
		{
			if (id_setFakeOvercurrentStatus_ZLcom_brimeto_empower_internal_RemoteCallResult_ == IntPtr.Zero)
				id_setFakeOvercurrentStatus_ZLcom_brimeto_empower_internal_RemoteCallResult_ = JNIEnv.GetMethodID (class_ref, "setFakeOvercurrentStatus", "(ZLcom/brimeto/empower/internal/RemoteCallResult;)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_setFakeOvercurrentStatus_ZLcom_brimeto_empower_internal_RemoteCallResult_, __args);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the setFakePortAttachedStatus callback, shared by all instances.
		/// </summary>
		static Delegate cb_setFakePortAttachedStatus_IZLcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once, with the same int, boolean and object shape as the
		/// notifyUserEnable callback.
		/// </summary>
		static Delegate GetSetFakePortAttachedStatus_IZLcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			if (cb_setFakePortAttachedStatus_IZLcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_setFakePortAttachedStatus_IZLcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZL_Z) n_SetFakePortAttachedStatus_IZLcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_setFakePortAttachedStatus_IZLcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// Wraps the result holder and forwards the int and boolean unchanged to
		/// SetFakePortAttachedStatus.
		/// </summary>
		static bool n_SetFakePortAttachedStatus_IZLcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, int p0, bool p1, IntPtr native_p2)
		{
			global::Com.Brimeto.Empower.Internal.IModuleManagerService __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IModuleManagerService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.Internal.RemoteCallResult p2 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p2, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetFakePortAttachedStatus (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the setFakePortAttachedStatus method ID.
		/// </summary>
		IntPtr id_setFakePortAttachedStatus_IZLcom_brimeto_empower_internal_RemoteCallResult_;
		/// <summary>
		/// Same three-slot int, boolean and object layout as NotifyUserEnable, targeting the Java
		/// setFakePortAttachedStatus method.
		/// </summary>
		public unsafe bool SetFakePortAttachedStatus (int p0, bool p1, global::Com.Brimeto.Empower.Internal.RemoteCallResult p2)
		{
			if (id_setFakePortAttachedStatus_IZLcom_brimeto_empower_internal_RemoteCallResult_ == IntPtr.Zero)
				id_setFakePortAttachedStatus_IZLcom_brimeto_empower_internal_RemoteCallResult_ = JNIEnv.GetMethodID (class_ref, "setFakePortAttachedStatus", "(IZLcom/brimeto/empower/internal/RemoteCallResult;)Z");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_setFakePortAttachedStatus_IZLcom_brimeto_empower_internal_RemoteCallResult_, __args);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the setFakePortOvercurrentStatus callback, shared by all instances.
		/// </summary>
		static Delegate cb_setFakePortOvercurrentStatus_IZLcom_brimeto_empower_internal_RemoteCallResult_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once, again with the int, boolean and object shape.
		/// </summary>
		static Delegate GetSetFakePortOvercurrentStatus_IZLcom_brimeto_empower_internal_RemoteCallResult_Handler ()
		{
			if (cb_setFakePortOvercurrentStatus_IZLcom_brimeto_empower_internal_RemoteCallResult_ == null)
				cb_setFakePortOvercurrentStatus_IZLcom_brimeto_empower_internal_RemoteCallResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZL_Z) n_SetFakePortOvercurrentStatus_IZLcom_brimeto_empower_internal_RemoteCallResult_);
			return cb_setFakePortOvercurrentStatus_IZLcom_brimeto_empower_internal_RemoteCallResult_;
		}

		/// <summary>
		/// Wraps the result holder and forwards the int and boolean unchanged to
		/// SetFakePortOvercurrentStatus.
		/// </summary>
		static bool n_SetFakePortOvercurrentStatus_IZLcom_brimeto_empower_internal_RemoteCallResult_ (IntPtr jnienv, IntPtr native__this, int p0, bool p1, IntPtr native_p2)
		{
			global::Com.Brimeto.Empower.Internal.IModuleManagerService __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IModuleManagerService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Empower.Internal.RemoteCallResult p2 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.RemoteCallResult> (native_p2, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetFakePortOvercurrentStatus (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the setFakePortOvercurrentStatus method ID.
		/// </summary>
		IntPtr id_setFakePortOvercurrentStatus_IZLcom_brimeto_empower_internal_RemoteCallResult_;
		/// <summary>
		/// Same layout as SetFakePortAttachedStatus; only the Java method name differs.
		/// </summary>
		public unsafe bool SetFakePortOvercurrentStatus (int p0, bool p1, global::Com.Brimeto.Empower.Internal.RemoteCallResult p2)
		{
			if (id_setFakePortOvercurrentStatus_IZLcom_brimeto_empower_internal_RemoteCallResult_ == IntPtr.Zero)
				id_setFakePortOvercurrentStatus_IZLcom_brimeto_empower_internal_RemoteCallResult_ = JNIEnv.GetMethodID (class_ref, "setFakePortOvercurrentStatus", "(IZLcom/brimeto/empower/internal/RemoteCallResult;)Z");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_setFakePortOvercurrentStatus_IZLcom_brimeto_empower_internal_RemoteCallResult_, __args);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the asBinder callback, shared by all instances.
		/// </summary>
		static Delegate cb_asBinder;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for the no-argument, object-returning callback on first use.
		/// </summary>
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
			return cb_asBinder;
		}

		/// <summary>
		/// Returns the managed implementation's binder to Java as a new local reference.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brimeto.Empower.Internal.IModuleManagerService __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IModuleManagerService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AsBinder ());
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the asBinder method ID.
		/// </summary>
		IntPtr id_asBinder;
		/// <summary>
		/// Takes no arguments, so no JValue block is built and the method needs no unsafe context.
		/// The returned local reference is adopted by the IBinder wrapper.
		/// </summary>
		public global::Android.OS.IBinder AsBinder ()
		{
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			global::Android.OS.IBinder __ret = global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod (Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}
