/*
 * Binds the Java binder stub class for the overcurrent listener, along with its nested Proxy, so
 * managed code can implement or call globalOcChanged across a binder. A managed subclass of
 * OvercurrentListenerStub overrides GlobalOcChanged, and calls from Java reach it through
 * n_GlobalOcChanged_Z, the delegate that the Register attribute names via
 * GetGlobalOcChanged_ZHandler. AsBinder, OnTransact and the static AsInterface, which turns an
 * IBinder into a listener, forward to their Java implementations through _members, keyed by
 * "name.signature" strings. Proxy does the same for its interface descriptor and globalOcChanged.
 * OvercurrentListenerStubInvoker gives the abstract stub a concrete form that calls the Java
 * object's own globalOcChanged.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brimeto.Empower.Internal
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IOvercurrentListener.Stub']"
	[global::Android.Runtime.Register ("com/brimeto/empower/internal/IOvercurrentListener$Stub", DoNotGenerateAcw=true)]
	public abstract class OvercurrentListenerStub : global::Android.OS.Binder, global::Com.Brimeto.Empower.Internal.IOvercurrentListener
	{
		/// <summary>
		/// The "$Stub" part is the JNI form of the nested Java class name; these members serve
		/// every call on the stub itself.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brimeto/empower/internal/IOvercurrentListener$Stub", typeof (OvercurrentListenerStub));

		/// <summary>
		/// Read from _members on each access rather than held as a global reference, so this class
		/// has nothing of its own to release on disposal.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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
		/// Wraps an existing Java object; transfer says whether the reference passes to this peer.
		/// </summary>
		protected OvercurrentListenerStub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IOvercurrentListener.Stub']/constructor[@name='IOvercurrentListener.Stub' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe OvercurrentListenerStub () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the peer already has a Java object, so the constructor skips
			// creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() passes the runtime subclass, not the stub type. SetHandle must take
			// ownership of the new local reference before FinishCreateInstance completes creation
			// with the same "()V" signature.
			var __c = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__c.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate? cb_asBinder;
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
			return cb_asBinder;
		}

		/// <summary>
		/// Resolves the managed stub behind the Java handle and returns its binder as a new local
		/// reference for Java to own.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Com.Brimeto.Empower.Internal.OvercurrentListenerStub.GetObject<Com.Brimeto.Empower.Internal.OvercurrentListenerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AsBinder ());
		}

		[global::Android.Runtime.Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
		public virtual unsafe global::Android.OS.IBinder? AsBinder ()
		{
			// InvokeVirtualObjectMethod dispatches on the object's class, so a Java override of
			// asBinder runs; the result's local reference passes to the IBinder wrapper.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("asBinder.()Landroid/os/IBinder;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IOvercurrentListener.Stub']/method[@name='asInterface' and count(parameter)=1 and parameter[1][@type='android.os.IBinder']]"
		[global::Android.Runtime.Register ("asInterface", "(Landroid/os/IBinder;)Lcom/brimeto/empower/internal/IOvercurrentListener;", "")]
		public static unsafe global::Com.Brimeto.Empower.Internal.IOvercurrentListener? AsInterface (global::Android.OS.IBinder? p0)
		{
			// Static call: a null binder is sent as a zero handle, and the returned listener
			// reference is taken over by the managed wrapper.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("asInterface.(Landroid/os/IBinder;)Lcom/brimeto/empower/internal/IOvercurrentListener;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IOvercurrentListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only p0's raw handle was passed to Java, so KeepAlive stops the wrapper from
				// being collected, and the handle from being released, before the call returns.
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
		static Delegate GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == null)
				cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILLI_Z) n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I);
			return cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Matches Android's Binder.onTransact(code, data, reply, flags): the two ints pass through
		/// unchanged, and both parcels are wrapped without taking ownership of the caller's
		/// references.
		/// </summary>
		static bool n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, int p3)
		{
			Com.Brimeto.Empower.Internal.OvercurrentListenerStub __this = global::Java.Lang.Object.GetObject<Com.Brimeto.Empower.Internal.OvercurrentListenerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Parcel? p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel? p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The null-forgiving operators only silence nullability warnings; the parcels are
			// passed on as they were resolved.
			bool __ret = __this.OnTransact (p0, p1!, p2!, p3);
			return __ret;
		}

		[global::Android.Runtime.Register ("onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", "GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe bool OnTransact (int p0, global::Android.OS.Parcel? p1, global::Android.OS.Parcel? p2, int p3)
		{
			// Four slots in Java parameter order; a null parcel is sent as a zero handle instead
			// of being dereferenced.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("onTransact.(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", this, __args);
			} finally {
				// Both parcels are kept alive until the virtual Java call has returned, since only
				// their handles were copied into __args.
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		static Delegate? cb_globalOcChanged_Z;
		static Delegate GetGlobalOcChanged_ZHandler ()
		{
			if (cb_globalOcChanged_Z == null)
				cb_globalOcChanged_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_GlobalOcChanged_Z);
			return cb_globalOcChanged_Z;
		}

		/// <summary>
		/// The JNI boolean arrives already converted to bool, so it is forwarded to the managed
		/// override with no extra marshalling.
		/// </summary>
		static void n_GlobalOcChanged_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			Com.Brimeto.Empower.Internal.OvercurrentListenerStub __this = global::Java.Lang.Object.GetObject<Com.Brimeto.Empower.Internal.OvercurrentListenerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.GlobalOcChanged (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IOvercurrentListener.Stub']/method[@name='globalOcChanged' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("globalOcChanged", "(Z)V", "GetGlobalOcChanged_ZHandler")]
		public abstract void GlobalOcChanged (bool p0);

		/// <summary>
		/// Proxy's constructor is protected and takes a handle, so instances wrap Java proxy
		/// objects that already exist. Inside Proxy, the name _members refers to Proxy's own field
		/// declared at the end of the class, not to the outer stub's field.
		/// </summary>
		[global::Android.Runtime.Register ("com/brimeto/empower/internal/IOvercurrentListener$Stub$Proxy", DoNotGenerateAcw=true)]
		public class Proxy : global::Java.Lang.Object, global::Com.Brimeto.Empower.Internal.IOvercurrentListener
		{
			/// <summary>
			/// The new modifier hides the outer class_ref, so Proxy reports the $Stub$Proxy class
			/// rather than the stub class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected Proxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static Delegate? cb_getInterfaceDescriptor;
			static Delegate GetGetInterfaceDescriptorHandler ()
			{
				if (cb_getInterfaceDescriptor == null)
					cb_getInterfaceDescriptor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInterfaceDescriptor);
				return cb_getInterfaceDescriptor;
			}

			/// <summary>
			/// The managed descriptor string is copied into a new Java string, which is returned to
			/// the JNI caller as a local reference.
			/// </summary>
			static IntPtr n_GetInterfaceDescriptor (IntPtr jnienv, IntPtr native__this)
			{
				Com.Brimeto.Empower.Internal.OvercurrentListenerStub.Proxy __this = global::Java.Lang.Object.GetObject<Com.Brimeto.Empower.Internal.OvercurrentListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.InterfaceDescriptor);
			}

			public virtual unsafe string? InterfaceDescriptor {
				[global::Android.Runtime.Register ("getInterfaceDescriptor", "()Ljava/lang/String;", "GetGetInterfaceDescriptorHandler")]
				get {
					// TransferLocalRef lets GetString release the returned Java string after
					// copying it into a managed string.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getInterfaceDescriptor.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate? cb_asBinder;
			static Delegate GetAsBinderHandler ()
			{
				if (cb_asBinder == null)
					cb_asBinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
				return cb_asBinder;
			}

			static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
			{
				// Same forwarding as the stub's n_AsBinder, but it resolves the handle as a Proxy.
				Com.Brimeto.Empower.Internal.OvercurrentListenerStub.Proxy __this = global::Java.Lang.Object.GetObject<Com.Brimeto.Empower.Internal.OvercurrentListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
			}

			[global::Android.Runtime.Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
			public virtual unsafe global::Android.OS.IBinder? AsBinder ()
			{
				return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("asBinder.()Landroid/os/IBinder;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate? cb_globalOcChanged_Z;
			static Delegate GetGlobalOcChanged_ZHandler ()
			{
				if (cb_globalOcChanged_Z == null)
					cb_globalOcChanged_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_GlobalOcChanged_Z);
				return cb_globalOcChanged_Z;
			}

			static void n_GlobalOcChanged_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				Com.Brimeto.Empower.Internal.OvercurrentListenerStub.Proxy __this = global::Java.Lang.Object.GetObject<Com.Brimeto.Empower.Internal.OvercurrentListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.GlobalOcChanged (p0);
			}

			[global::Android.Runtime.Register ("globalOcChanged", "(Z)V", "GetGlobalOcChanged_ZHandler")]
			public virtual unsafe void GlobalOcChanged (bool p0)
			{
				// One slot holding the boolean; the virtual invoke lets the Java proxy's own
				// globalOcChanged run.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("globalOcChanged.(Z)V", this, __args);
			}

			/// <summary>
			/// It is declared after its users, but a static readonly initializer runs before any
			/// static member of Proxy is accessed, so every lookup above sees it set.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/brimeto/empower/internal/IOvercurrentListener$Stub$Proxy", typeof (Proxy));
		}
	}

	/// <summary>
	/// Registered under the same Java name as the stub, so a Java stub object can be wrapped in a
	/// concrete managed class even though OvercurrentListenerStub is abstract.
	/// </summary>
	[global::Android.Runtime.Register ("com/brimeto/empower/internal/IOvercurrentListener$Stub", DoNotGenerateAcw=true)]
	internal class OvercurrentListenerStubInvoker : global::Com.Brimeto.Empower.Internal.OvercurrentListenerStub {

		public OvercurrentListenerStubInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.Register ("globalOcChanged", "(Z)V", "GetGlobalOcChanged_ZHandler")]
		public override unsafe void GlobalOcChanged (bool p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The stub declares globalOcChanged abstract, so the call is resolved on the Java
			// object's own class rather than on the stub.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("globalOcChanged.(Z)V", this, __args);
		}

		/// <summary>
		/// This field hides the stub's _members, so ThresholdType reports the invoker type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brimeto/empower/internal/IOvercurrentListener$Stub", typeof (global::Com.Brimeto.Empower.Internal.OvercurrentListenerStubInvoker));
	}
}
