/*
 * Binds a Java Binder stub class and its nested proxy class into .NET, so managed code can both
 * implement and call the ITestAgentControl interface. TestAgentControlStub is an abstract Binder
 * whose managed subclass overrides the abstract members. When Java calls one of those members, the
 * runtime uses the connector named in its Register attribute to get a cached delegate around the
 * matching static n_ method, which finds the managed peer and calls the override. Members with a
 * Java body (AsBinder, OnTransact, AsInterface, and every Proxy member) work the other way: they
 * forward through the class's static _members table to the Java implementation. Each handler field
 * is filled on first request and reused afterwards.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brimeto.Empower.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='ITestAgentControl.Stub']"
	[global::Android.Runtime.Register ("com/brimeto/empower/internal/ITestAgentControl$Stub", DoNotGenerateAcw=true)]
	public abstract class TestAgentControlStub : global::Android.OS.Binder, global::Com.Brimeto.Empower.Internal.ITestAgentControl
	{

		/// <summary>
		/// Returns the JNI class reference held by this class's member table; the new modifier
		/// hides the Binder member of the same name, so code reaching class_ref through this type
		/// gets the stub's Java class and not Binder's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the Java.Lang.Object machinery resolve method ids through this class's table
		/// instead of the one inherited from Binder.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this marks this class as the binding boundary. The Invoke
		/// calls compare the runtime type against it, and for a managed subclass they call the Java
		/// method non-virtually, so an override that calls base reaches Java instead of re-entering
		/// itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Must name this class's managed type; if a subclass reported its own type here, the
		/// boundary check above would treat every subclass as the bound type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this peer takes over the given JNI reference or leaves it with the caller.
		/// </summary>
		protected TestAgentControlStub (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='ITestAgentControl.Stub']/constructor[@name='ITestAgentControl.Stub' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TestAgentControlStub () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so a handle is present here only if one was
			// attached while the managed object was being tied to a Java object that already
			// exists; in that case no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() is passed so that a managed subclass gets an instance of its own Java
				// wrapper class rather than of the abstract stub class, which has no wrapper of
				// its own (DoNotGenerateAcw).
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle must be set before FinishCreateInstance, so any call back into
				// managed code during the Java constructor finds this peer; TransferLocalRef lets
				// the peer take over the local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the object allocated by
				// StartCreateInstance.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the asBinder connector; it stays null until GetAsBinderHandler first
		/// runs.
		/// </summary>
		static Delegate cb_asBinder;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in AsBinder's Register attribute, so the runtime finds it by that
		/// string when it registers native methods for a Java subclass; it builds the delegate once
		/// and hands back the same one on later calls.
		/// </summary>
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
			return cb_asBinder;
		}

		/// <summary>
		/// Entry point for Java calls to asBinder on a managed subclass. It wraps native__this with
		/// DoNotTransfer because that reference belongs to the Java caller's frame. It then calls
		/// the (possibly overridden) AsBinder and returns a fresh local reference to the resulting
		/// binder.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brimeto.Empower.Internal.TestAgentControlStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.TestAgentControlStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='ITestAgentControl.Stub']/method[@name='asBinder' and count(parameter)=0]"
		[Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
		public virtual unsafe global::Android.OS.IBinder AsBinder ()
		{
			// Pairs the Java method name with its JNI signature; _members uses this string as the
			// key to look up and cache the method id.
			const string __id = "asBinder.()Landroid/os/IBinder;";
			try {
				// Calls Java asBinder; GetObject below takes ownership of the returned local
				// reference through TransferLocalRef, so nothing is left to free here.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_asInterface_Landroid_os_IBinder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='ITestAgentControl.Stub']/method[@name='asInterface' and count(parameter)=1 and parameter[1][@type='android.os.IBinder']]"
		[Register ("asInterface", "(Landroid/os/IBinder;)Lcom/brimeto/empower/internal/ITestAgentControl;", "")]
		public static unsafe global::Com.Brimeto.Empower.Internal.ITestAgentControl AsInterface (global::Android.OS.IBinder p0)
		{
			// Static call into the Java asInterface: passes the binder's handle and wraps whatever
			// Java object comes back as an ITestAgentControl.
			const string __id = "asInterface.(Landroid/os/IBinder;)Lcom/brimeto/empower/internal/ITestAgentControl;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null binder is sent to Java as a null reference; any other value is cast to
				// Java.Lang.Object to read its handle, so p0 has to be a bound Java object.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned local reference passes to the wrapper through TransferLocalRef; a
				// null Java result comes back as a null interface.
				return global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.ITestAgentControl> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 reachable until the JNI call has returned, so the collector cannot
				// finalize it and release its handle while Java still holds the raw value taken
				// above.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the onTransact connector, filled lazily by the handler below.
		/// </summary>
		static Delegate cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == null)
				cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILLI_Z) n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I);
			return cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Java reaches a managed override of onTransact through here. Both parcels are wrapped
		/// with DoNotTransfer because their references belong to the Java frame making the call,
		/// and the override must not keep them past that call.
		/// </summary>
		static bool n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, int p3)
		{
			global::Com.Brimeto.Empower.Internal.TestAgentControlStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.TestAgentControlStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The two int arguments pass straight through, and the boolean result goes back to
			// Java unchanged.
			bool __ret = __this.OnTransact (p0, p1, p2, p3);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='ITestAgentControl.Stub']/method[@name='onTransact' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='android.os.Parcel'] and parameter[3][@type='android.os.Parcel'] and parameter[4][@type='int']]"
		[Register ("onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", "GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe bool OnTransact (int p0, global::Android.OS.Parcel p1, global::Android.OS.Parcel p2, int p3)
		{
			// Base implementation, whose signature matches Binder.onTransact (code, data parcel,
			// reply parcel, flags). It packs the four arguments and calls the Java onTransact, so
			// an override can call base to keep the Java handling.
			const string __id = "onTransact.(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z";
			try {
				// The four-slot argument block lives on the stack only for this call, which is
				// enough because the JNI call finishes before the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				// Null parcels are sent as null Java references rather than throwing on the cast.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3);
				// Through the threshold check, a managed subclass gets the stub's Java onTransact
				// here, not its own override again.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Both parcels stay reachable until Java has finished with their raw handles.
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Cached delegate for claimModule, shared by every stub subclass.
		/// </summary>
		static Delegate cb_claimModule;
#pragma warning disable 0169
		static Delegate GetClaimModuleHandler ()
		{
			if (cb_claimModule == null)
				cb_claimModule = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_ClaimModule);
			return cb_claimModule;
		}

		/// <summary>
		/// Java calls to claimModule land here and go to the subclass override. There is no Java
		/// body behind this member, so every concrete stub must implement it.
		/// </summary>
		static bool n_ClaimModule (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brimeto.Empower.Internal.TestAgentControlStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.TestAgentControlStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ClaimModule ();
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The Register attribute ties Java claimModule()Z to this abstract method through
		/// GetClaimModuleHandler, so renaming that handler breaks the link.
		/// </summary>
		[Register ("claimModule", "()Z", "GetClaimModuleHandler")]
		public abstract bool ClaimModule ();

		static Delegate cb_clearPowerNotifications;
#pragma warning disable 0169
		static Delegate GetClearPowerNotificationsHandler ()
		{
			if (cb_clearPowerNotifications == null)
				cb_clearPowerNotifications = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearPowerNotifications);
			return cb_clearPowerNotifications;
		}

		/// <summary>
		/// Resolves the peer and runs the override; a void result needs no conversion back to Java.
		/// </summary>
		static void n_ClearPowerNotifications (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brimeto.Empower.Internal.TestAgentControlStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.TestAgentControlStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearPowerNotifications ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract, with no base body; Java reaches the override only through the connector named
		/// here.
		/// </summary>
		[Register ("clearPowerNotifications", "()V", "GetClearPowerNotificationsHandler")]
		public abstract void ClearPowerNotifications ();

		static Delegate cb_clearProperties;
#pragma warning disable 0169
		static Delegate GetClearPropertiesHandler ()
		{
			if (cb_clearProperties == null)
				cb_clearProperties = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearProperties);
			return cb_clearProperties;
		}

		static void n_ClearProperties (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brimeto.Empower.Internal.TestAgentControlStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.TestAgentControlStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same pattern as the other void callbacks: look up the peer without taking its
			// reference, then call the override.
			__this.ClearProperties ();
		}
#pragma warning restore 0169

		[Register ("clearProperties", "()V", "GetClearPropertiesHandler")]
		public abstract void ClearProperties ();

		static Delegate cb_crash;
#pragma warning disable 0169
		static Delegate GetCrashHandler ()
		{
			if (cb_crash == null)
				cb_crash = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Crash);
			return cb_crash;
		}

		static void n_Crash (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brimeto.Empower.Internal.TestAgentControlStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.TestAgentControlStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the subclass's Crash; any exception it throws surfaces in this callback.
			__this.Crash ();
		}
#pragma warning restore 0169

		[Register ("crash", "()V", "GetCrashHandler")]
		public abstract void Crash ();

		static Delegate cb_doAgentPowerOn_Z;
#pragma warning disable 0169
		static Delegate GetDoAgentPowerOn_ZHandler ()
		{
			if (cb_doAgentPowerOn_Z == null)
				cb_doAgentPowerOn_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_DoAgentPowerOn_Z);
			return cb_doAgentPowerOn_Z;
		}

		/// <summary>
		/// The Z in the delegate type matches the (Z)V signature, so the JNI boolean arrives
		/// already as a C# bool.
		/// </summary>
		static void n_DoAgentPowerOn_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Brimeto.Empower.Internal.TestAgentControlStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.TestAgentControlStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoAgentPowerOn (p0);
		}
#pragma warning restore 0169

		[Register ("doAgentPowerOn", "(Z)V", "GetDoAgentPowerOn_ZHandler")]
		public abstract void DoAgentPowerOn (bool p0);

		static Delegate cb_doErrorState;
#pragma warning disable 0169
		static Delegate GetDoErrorStateHandler ()
		{
			if (cb_doErrorState == null)
				cb_doErrorState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DoErrorState);
			return cb_doErrorState;
		}

		static void n_DoErrorState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brimeto.Empower.Internal.TestAgentControlStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.TestAgentControlStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the subclass override; no arguments or result cross the boundary.
			__this.DoErrorState ();
		}
#pragma warning restore 0169

		[Register ("doErrorState", "()V", "GetDoErrorStateHandler")]
		public abstract void DoErrorState ();

		static Delegate cb_getPowerNotifications;
#pragma warning disable 0169
		static Delegate GetGetPowerNotificationsHandler ()
		{
			if (cb_getPowerNotifications == null)
				cb_getPowerNotifications = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPowerNotifications);
			return cb_getPowerNotifications;
		}

		static IntPtr n_GetPowerNotifications (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brimeto.Empower.Internal.TestAgentControlStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.TestAgentControlStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.NewArray copies the managed char[] into a new Java char[] and returns its
			// local reference, so later changes to the managed array are not seen by Java.
			return JNIEnv.NewArray (__this.GetPowerNotifications ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns char[] to match the Java ()[C signature; the callback above performs the copy to
		/// Java.
		/// </summary>
		[Register ("getPowerNotifications", "()[C", "GetGetPowerNotificationsHandler")]
		public abstract char[] GetPowerNotifications ();

		static Delegate cb_releaseModule;
#pragma warning disable 0169
		static Delegate GetReleaseModuleHandler ()
		{
			if (cb_releaseModule == null)
				cb_releaseModule = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_ReleaseModule);
			return cb_releaseModule;
		}

		static bool n_ReleaseModule (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brimeto.Empower.Internal.TestAgentControlStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.TestAgentControlStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's boolean result is handed back to Java as the JNI boolean.
			bool __ret = __this.ReleaseModule ();
			return __ret;
		}
#pragma warning restore 0169

		[Register ("releaseModule", "()Z", "GetReleaseModuleHandler")]
		public abstract bool ReleaseModule ();

		static Delegate cb_setAirplaneModeSupport_Z;
#pragma warning disable 0169
		static Delegate GetSetAirplaneModeSupport_ZHandler ()
		{
			if (cb_setAirplaneModeSupport_Z == null)
				cb_setAirplaneModeSupport_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAirplaneModeSupport_Z);
			return cb_setAirplaneModeSupport_Z;
		}

		static void n_SetAirplaneModeSupport_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Brimeto.Empower.Internal.TestAgentControlStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.TestAgentControlStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the converted boolean straight to the override.
			__this.SetAirplaneModeSupport (p0);
		}
#pragma warning restore 0169

		[Register ("setAirplaneModeSupport", "(Z)V", "GetSetAirplaneModeSupport_ZHandler")]
		public abstract void SetAirplaneModeSupport (bool p0);

		static Delegate cb_setProperties_Lcom_brimeto_empower_internal_HashMapWrapper_;
#pragma warning disable 0169
		static Delegate GetSetProperties_Lcom_brimeto_empower_internal_HashMapWrapper_Handler ()
		{
			if (cb_setProperties_Lcom_brimeto_empower_internal_HashMapWrapper_ == null)
				cb_setProperties_Lcom_brimeto_empower_internal_HashMapWrapper_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetProperties_Lcom_brimeto_empower_internal_HashMapWrapper_);
			return cb_setProperties_Lcom_brimeto_empower_internal_HashMapWrapper_;
		}

		static void n_SetProperties_Lcom_brimeto_empower_internal_HashMapWrapper_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brimeto.Empower.Internal.TestAgentControlStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.TestAgentControlStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The HashMapWrapper argument is wrapped with DoNotTransfer, so the override receives
			// a managed peer of the Java object whose reference stays owned by the caller.
			global::Com.Brimeto.Empower.Internal.HashMapWrapper p0 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.HashMapWrapper> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetProperties (p0);
		}
#pragma warning restore 0169

		[Register ("setProperties", "(Lcom/brimeto/empower/internal/HashMapWrapper;)V", "GetSetProperties_Lcom_brimeto_empower_internal_HashMapWrapper_Handler")]
		public abstract void SetProperties (global::Com.Brimeto.Empower.Internal.HashMapWrapper p0);

		static Delegate cb_setVbusOnSuspend_Z;
#pragma warning disable 0169
		static Delegate GetSetVbusOnSuspend_ZHandler ()
		{
			if (cb_setVbusOnSuspend_Z == null)
				cb_setVbusOnSuspend_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetVbusOnSuspend_Z);
			return cb_setVbusOnSuspend_Z;
		}

		static void n_SetVbusOnSuspend_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Brimeto.Empower.Internal.TestAgentControlStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.TestAgentControlStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the boolean through to the override unchanged.
			__this.SetVbusOnSuspend (p0);
		}
#pragma warning restore 0169

		[Register ("setVbusOnSuspend", "(Z)V", "GetSetVbusOnSuspend_ZHandler")]
		public abstract void SetVbusOnSuspend (bool p0);

		static Delegate cb_getBayIndex;
#pragma warning disable 0169
		static Delegate GetGetBayIndexHandler ()
		{
			if (cb_getBayIndex == null)
				cb_getBayIndex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBayIndex);
			return cb_getBayIndex;
		}

		static int n_GetBayIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brimeto.Empower.Internal.TestAgentControlStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.TestAgentControlStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java getter getBayIndex maps to the BayIndex property, so this reads the
			// property and returns the int with no reference to manage.
			return __this.BayIndex;
		}
#pragma warning restore 0169

		/// <summary>
		/// The Register attribute sits on the get accessor, so Java calls to getBayIndex reach the
		/// subclass's getter.
		/// </summary>
		public abstract int BayIndex {
			[Register ("getBayIndex", "()I", "GetGetBayIndexHandler")]
			get;
		}

		/// <summary>
		/// Member table for every stub member above: it resolves and caches JNI class and method
		/// ids by the Java class name and the id strings, and ties that Java class to this managed
		/// type. Being static readonly, it is ready before any member reads it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brimeto/empower/internal/ITestAgentControl$Stub", typeof (TestAgentControlStub));

		/// <summary>
		/// Managed wrapper for the stub's nested Java proxy class. Unlike the stub it derives from
		/// Java.Lang.Object, and every interface member here has a Java body that the managed
		/// method forwards to.
		/// </summary>
		[global::Android.Runtime.Register ("com/brimeto/empower/internal/ITestAgentControl$Stub$Proxy", DoNotGenerateAcw=true)]
		public class Proxy : global::Java.Lang.Object, global::Com.Brimeto.Empower.Internal.ITestAgentControl
		{
			/// <summary>
			/// Reads Proxy's own _members, so this reference is the nested proxy class and not the
			/// outer stub class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Same boundary role as on the stub, so calls on a managed subclass of Proxy reach the
			/// Java proxy's methods non-virtually.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Protected, so instances are made by the runtime wrapping an existing Java proxy
			/// object or by subclasses.
			/// </summary>
			protected Proxy (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static Delegate cb_getBayIndex;
#pragma warning disable 0169
			static Delegate GetGetBayIndexHandler ()
			{
				if (cb_getBayIndex == null)
					cb_getBayIndex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBayIndex);
				return cb_getBayIndex;
			}

			/// <summary>
			/// Java calls to getBayIndex on a managed subclass of Proxy arrive here and read the
			/// property, which may be overridden.
			/// </summary>
			static int n_GetBayIndex (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Brimeto.Empower.Internal.TestAgentControlStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.TestAgentControlStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.BayIndex;
			}
#pragma warning restore 0169

			/// <summary>
			/// Virtual so a subclass can override it; the base getter calls Java getBayIndex and
			/// returns its int directly.
			/// </summary>
			public virtual unsafe int BayIndex {
				[Register ("getBayIndex", "()I", "GetGetBayIndexHandler")]
				get {
					const string __id = "getBayIndex.()I";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			static Delegate cb_getInterfaceDescriptor;
#pragma warning disable 0169
			static Delegate GetGetInterfaceDescriptorHandler ()
			{
				if (cb_getInterfaceDescriptor == null)
					cb_getInterfaceDescriptor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInterfaceDescriptor);
				return cb_getInterfaceDescriptor;
			}

			/// <summary>
			/// Returns the descriptor to Java as a new local Java string created from the managed
			/// property value.
			/// </summary>
			static IntPtr n_GetInterfaceDescriptor (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Brimeto.Empower.Internal.TestAgentControlStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.TestAgentControlStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.InterfaceDescriptor);
			}
#pragma warning restore 0169

			/// <summary>
			/// Only Proxy exposes this member; the getter reads the descriptor from Java
			/// getInterfaceDescriptor.
			/// </summary>
			public virtual unsafe string InterfaceDescriptor {
				[Register ("getInterfaceDescriptor", "()Ljava/lang/String;", "GetGetInterfaceDescriptorHandler")]
				get {
					const string __id = "getInterfaceDescriptor.()Ljava/lang/String;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// JNIEnv.GetString copies the Java string into a managed one and, with
						// TransferLocalRef, frees the local reference; a null Java string yields
						// null.
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			static Delegate cb_asBinder;
#pragma warning disable 0169
			static Delegate GetAsBinderHandler ()
			{
				if (cb_asBinder == null)
					cb_asBinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
				return cb_asBinder;
			}

			/// <summary>
			/// Same route as the stub's asBinder callback, but it resolves the peer as a Proxy.
			/// </summary>
			static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Brimeto.Empower.Internal.TestAgentControlStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.TestAgentControlStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath interface reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='ITestAgentControl.Stub.Proxy']/method[@name='asBinder' and count(parameter)=0]"
			[Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
			public virtual unsafe global::Android.OS.IBinder AsBinder ()
			{
				const string __id = "asBinder.()Landroid/os/IBinder;";
				try {
					// The result is wrapped with TransferLocalRef, so the new wrapper owns the
					// returned local reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_claimModule;
#pragma warning disable 0169
			static Delegate GetClaimModuleHandler ()
			{
				if (cb_claimModule == null)
					cb_claimModule = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_ClaimModule);
				return cb_claimModule;
			}

			/// <summary>
			/// Returns the override's result directly to Java.
			/// </summary>
			static bool n_ClaimModule (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Brimeto.Empower.Internal.TestAgentControlStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.TestAgentControlStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.ClaimModule ();
			}
#pragma warning restore 0169

			[Register ("claimModule", "()Z", "GetClaimModuleHandler")]
			public virtual unsafe bool ClaimModule ()
			{
				const string __id = "claimModule.()Z";
				try {
					// No arguments are needed, so null is passed instead of an argument block.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			static Delegate cb_clearPowerNotifications;
#pragma warning disable 0169
			static Delegate GetClearPowerNotificationsHandler ()
			{
				if (cb_clearPowerNotifications == null)
					cb_clearPowerNotifications = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearPowerNotifications);
				return cb_clearPowerNotifications;
			}

			static void n_ClearPowerNotifications (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Brimeto.Empower.Internal.TestAgentControlStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.TestAgentControlStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.ClearPowerNotifications ();
			}
#pragma warning restore 0169

			[Register ("clearPowerNotifications", "()V", "GetClearPowerNotificationsHandler")]
			public virtual unsafe void ClearPowerNotifications ()
			{
				const string __id = "clearPowerNotifications.()V";
				try {
					// Fire-and-return call into Java; any Java exception is raised through the
					// interop layer.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
				} finally {
				}
			}

			static Delegate cb_clearProperties;
#pragma warning disable 0169
			static Delegate GetClearPropertiesHandler ()
			{
				if (cb_clearProperties == null)
					cb_clearProperties = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearProperties);
				return cb_clearProperties;
			}

			static void n_ClearProperties (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Brimeto.Empower.Internal.TestAgentControlStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.TestAgentControlStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.ClearProperties ();
			}
#pragma warning restore 0169

			[Register ("clearProperties", "()V", "GetClearPropertiesHandler")]
			public virtual unsafe void ClearProperties ()
			{
				const string __id = "clearProperties.()V";
				try {
					// Calls Java clearProperties with no arguments.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
				} finally {
				}
			}

			static Delegate cb_crash;
#pragma warning disable 0169
			static Delegate GetCrashHandler ()
			{
				if (cb_crash == null)
					cb_crash = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Crash);
				return cb_crash;
			}

			static void n_Crash (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Brimeto.Empower.Internal.TestAgentControlStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.TestAgentControlStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Crash ();
			}
#pragma warning restore 0169

			[Register ("crash", "()V", "GetCrashHandler")]
			public virtual unsafe void Crash ()
			{
				const string __id = "crash.()V";
				try {
					// Calls Java crash; what happens after that depends on the Java side.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
				} finally {
				}
			}

			static Delegate cb_doAgentPowerOn_Z;
#pragma warning disable 0169
			static Delegate GetDoAgentPowerOn_ZHandler ()
			{
				if (cb_doAgentPowerOn_Z == null)
					cb_doAgentPowerOn_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_DoAgentPowerOn_Z);
				return cb_doAgentPowerOn_Z;
			}

			static void n_DoAgentPowerOn_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Brimeto.Empower.Internal.TestAgentControlStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.TestAgentControlStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.DoAgentPowerOn (p0);
			}
#pragma warning restore 0169

			[Register ("doAgentPowerOn", "(Z)V", "GetDoAgentPowerOn_ZHandler")]
			public virtual unsafe void DoAgentPowerOn (bool p0)
			{
				const string __id = "doAgentPowerOn.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The single boolean goes through a one-slot block; no KeepAlive is needed
					// because a bool carries no handle.
					__args [0] = new JniArgumentValue (p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}

			static Delegate cb_doErrorState;
#pragma warning disable 0169
			static Delegate GetDoErrorStateHandler ()
			{
				if (cb_doErrorState == null)
					cb_doErrorState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DoErrorState);
				return cb_doErrorState;
			}

			static void n_DoErrorState (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Brimeto.Empower.Internal.TestAgentControlStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.TestAgentControlStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.DoErrorState ();
			}
#pragma warning restore 0169

			[Register ("doErrorState", "()V", "GetDoErrorStateHandler")]
			public virtual unsafe void DoErrorState ()
			{
				const string __id = "doErrorState.()V";
				try {
					// Calls Java doErrorState with no arguments.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
				} finally {
				}
			}

			static Delegate cb_getPowerNotifications;
#pragma warning disable 0169
			static Delegate GetGetPowerNotificationsHandler ()
			{
				if (cb_getPowerNotifications == null)
					cb_getPowerNotifications = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPowerNotifications);
				return cb_getPowerNotifications;
			}

			static IntPtr n_GetPowerNotifications (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Brimeto.Empower.Internal.TestAgentControlStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.TestAgentControlStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Copies the managed result into a new Java char[] before handing it back.
				return JNIEnv.NewArray (__this.GetPowerNotifications ());
			}
#pragma warning restore 0169

			[Register ("getPowerNotifications", "()[C", "GetGetPowerNotificationsHandler")]
			public virtual unsafe char[] GetPowerNotifications ()
			{
				const string __id = "getPowerNotifications.()[C";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetArray copies the Java char[] into a new managed array of element type
					// char and frees the local reference. The cast is needed because GetArray
					// returns a general Array.
					return (char[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (char));
				} finally {
				}
			}

			static Delegate cb_releaseModule;
#pragma warning disable 0169
			static Delegate GetReleaseModuleHandler ()
			{
				if (cb_releaseModule == null)
					cb_releaseModule = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_ReleaseModule);
				return cb_releaseModule;
			}

			static bool n_ReleaseModule (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Brimeto.Empower.Internal.TestAgentControlStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.TestAgentControlStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.ReleaseModule ();
			}
#pragma warning restore 0169

			[Register ("releaseModule", "()Z", "GetReleaseModuleHandler")]
			public virtual unsafe bool ReleaseModule ()
			{
				const string __id = "releaseModule.()Z";
				try {
					// The Java boolean result is returned as is.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			static Delegate cb_setAirplaneModeSupport_Z;
#pragma warning disable 0169
			static Delegate GetSetAirplaneModeSupport_ZHandler ()
			{
				if (cb_setAirplaneModeSupport_Z == null)
					cb_setAirplaneModeSupport_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAirplaneModeSupport_Z);
				return cb_setAirplaneModeSupport_Z;
			}

			static void n_SetAirplaneModeSupport_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Brimeto.Empower.Internal.TestAgentControlStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.TestAgentControlStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetAirplaneModeSupport (p0);
			}
#pragma warning restore 0169

			[Register ("setAirplaneModeSupport", "(Z)V", "GetSetAirplaneModeSupport_ZHandler")]
			public virtual unsafe void SetAirplaneModeSupport (bool p0)
			{
				const string __id = "setAirplaneModeSupport.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Packs the boolean into a one-slot block and calls Java
					// setAirplaneModeSupport.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}

			static Delegate cb_setProperties_Lcom_brimeto_empower_internal_HashMapWrapper_;
#pragma warning disable 0169
			static Delegate GetSetProperties_Lcom_brimeto_empower_internal_HashMapWrapper_Handler ()
			{
				if (cb_setProperties_Lcom_brimeto_empower_internal_HashMapWrapper_ == null)
					cb_setProperties_Lcom_brimeto_empower_internal_HashMapWrapper_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetProperties_Lcom_brimeto_empower_internal_HashMapWrapper_);
				return cb_setProperties_Lcom_brimeto_empower_internal_HashMapWrapper_;
			}

			static void n_SetProperties_Lcom_brimeto_empower_internal_HashMapWrapper_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Brimeto.Empower.Internal.TestAgentControlStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.TestAgentControlStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the map argument without taking its reference before passing it to the
				// managed method.
				global::Com.Brimeto.Empower.Internal.HashMapWrapper p0 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.HashMapWrapper> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetProperties (p0);
			}
#pragma warning restore 0169

			[Register ("setProperties", "(Lcom/brimeto/empower/internal/HashMapWrapper;)V", "GetSetProperties_Lcom_brimeto_empower_internal_HashMapWrapper_Handler")]
			public virtual unsafe void SetProperties (global::Com.Brimeto.Empower.Internal.HashMapWrapper p0)
			{
				const string __id = "setProperties.(Lcom/brimeto/empower/internal/HashMapWrapper;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null map is sent as a null Java reference; otherwise its handle is read
					// through the Java.Lang.Object cast.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the map wrapper alive until Java has finished reading the handle taken
					// above.
					GC.KeepAlive (p0);
				}
			}

			static Delegate cb_setVbusOnSuspend_Z;
#pragma warning disable 0169
			static Delegate GetSetVbusOnSuspend_ZHandler ()
			{
				if (cb_setVbusOnSuspend_Z == null)
					cb_setVbusOnSuspend_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetVbusOnSuspend_Z);
				return cb_setVbusOnSuspend_Z;
			}

			static void n_SetVbusOnSuspend_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Brimeto.Empower.Internal.TestAgentControlStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.TestAgentControlStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetVbusOnSuspend (p0);
			}
#pragma warning restore 0169

			[Register ("setVbusOnSuspend", "(Z)V", "GetSetVbusOnSuspend_ZHandler")]
			public virtual unsafe void SetVbusOnSuspend (bool p0)
			{
				const string __id = "setVbusOnSuspend.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Calls Java setVbusOnSuspend with the boolean in the one-slot block.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}

			/// <summary>
			/// Proxy's own member table, keyed by the nested Java proxy class; it has to be
			/// separate from the stub's because these method ids belong to a different Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/brimeto/empower/internal/ITestAgentControl$Stub$Proxy", typeof (TestAgentControlStub.Proxy));

		}
	}
}
