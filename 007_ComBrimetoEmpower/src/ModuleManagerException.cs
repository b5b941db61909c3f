/*
 * Binds two Java classes as managed peers: an exception type deriving from Java.Lang.Exception, so
 * it surfaces in C# as a catchable exception, and the ScioConfiguration object class. Each keeps a
 * per-type member table and a handle-wrapping constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brimeto.Empower {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleManagerException']"
	[global::Android.Runtime.Register ("com/brimeto/empower/ModuleManagerException", DoNotGenerateAcw=true)]
	public partial class ModuleManagerException : global::Java.Lang.Exception {

		/// <summary>
		/// Keyed by the Java class name, so member lookups for this type go to that Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brimeto/empower/ModuleManagerException", typeof (ModuleManagerException));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Only the protected handle constructor exists, so objects of this type are created on the
		/// Java side and wrapped here.
		/// </summary>
		protected ModuleManagerException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ScioConfiguration']"
	[global::Android.Runtime.Register ("com/brimeto/empower/ScioConfiguration", DoNotGenerateAcw=true)]
	public partial class ScioConfiguration : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brimeto/empower/ScioConfiguration", typeof (ScioConfiguration));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected ScioConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
