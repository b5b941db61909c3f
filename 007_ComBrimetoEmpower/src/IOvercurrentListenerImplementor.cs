/*
 * Applies the same adapter pattern to IOvercurrentListener: the registered peer receives
 * GlobalOcChanged and raises the single Handler delegate with the captured sender and the boolean
 * wrapped in OvercurrentEventArgs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brimeto.Empower {
	public class OvercurrentEventArgs : global::System.EventArgs {

		bool p0;

		public OvercurrentEventArgs (bool p0)
		{
			this.p0 = p0;
		}

		public bool P0 {
			get {
				return this.p0;
			}
		}
	}

	[global::Android.Runtime.Register ("mono/com/brimeto/empower/OvercurrentListenerImplementor")]
	internal sealed class IOvercurrentListenerImplementor : global::Java.Lang.Object, global::Com.Brimeto.Empower.IOvercurrentListener {
		object sender;

		/// <summary>
		/// Follows the same order as the module adapter: the no-argument Java constructor runs
		/// first, then the sender reported with each event is stored.
		/// </summary>
		public IOvercurrentListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/brimeto/empower/OvercurrentListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public EventHandler<Com.Brimeto.Empower.OvercurrentEventArgs> Handler;

		public void GlobalOcChanged (bool p0)
		{
			// The local copy keeps Handler from turning null between the check and the call.
			EventHandler<Com.Brimeto.Empower.OvercurrentEventArgs> eh = Handler;
			if (eh != null)
				eh (sender, new Com.Brimeto.Empower.OvercurrentEventArgs (p0));
		}

		/// <summary>
		/// True when Handler is null, meaning nothing is subscribed.
		/// </summary>
		internal static bool __IsEmpty (global::Com.Brimeto.Empower.IOvercurrentListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
