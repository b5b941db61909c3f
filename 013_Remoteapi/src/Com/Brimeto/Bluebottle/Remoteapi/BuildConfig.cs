/*
 * Exposes a Java class's build constants to managed code as C# constants, and lets managed code
 * wrap or create instances of that Java class through JNI. The constants are fixed at build time,
 * so reading them makes no JNI call. Only construction reaches the Java side, through the static
 * _members lookup.
 */
using Android.Runtime;
using System;
using Java.Interop;
namespace Com.Brimeto.Bluebottle.Remoteapi { 
	[global::Android.Runtime.Register ("com/brimeto/bluebottle/remoteapi/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {



		static IntPtr class_ref {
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
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// given reference.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A subclass or the handle-taking path may already have attached a Java object, so no
			// second one is created.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference __o;
			__o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// TransferLocalRef makes the wrapper own the new object's local reference.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// The JNI class name here must match the Register attribute above, or the peer lookup
		/// resolves the wrong class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brimeto/bluebottle/remoteapi/BuildConfig", typeof (BuildConfig));
		[Register ("APPLICATION_ID")]
		public const string ApplicationId = "com.brimeto.bluebottle.remoteapi";
		[Register ("BUILD_TYPE")]
		public const string BuildType = "release";
		[Register ("DEBUG")]
		public const bool Debug = false;
		[Register ("FLAVOR")]
		public const string Flavor = "";
		[Register ("VERSION_CODE")]
		public const int VersionCode = 2270;
		[Register ("VERSION_NAME")]
		public const string VersionName = "1.2.2270";

	}
}
