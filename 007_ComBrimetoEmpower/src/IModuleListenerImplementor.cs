/*
 * Adapts the IModuleListener callback interface to .NET events. A registered Java peer object
 * receives PropertiesChanged and StatusChanged calls. Each call is forwarded to its own
 * EventHandler delegate, with the arguments wrapped in an EventArgs subclass and the sender
 * captured at construction. __IsEmpty reports whether both delegates are null, so a caller can
 * tell when the adapter has no subscribers left.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Brimeto.Empower {
	/// <summary>
	/// Read-only carrier for the two PropertiesChanged arguments. The dictionary is kept as the
	/// same reference that was passed in, so later changes to it show through P1.
	/// </summary>
	public class PropertiesChangedEventArgs : global::System.EventArgs {

		private int p0;
		private global::System.Collections.Generic.IDictionary<string, string> p1;

		public PropertiesChangedEventArgs (int p0, global::System.Collections.Generic.IDictionary<string, string> p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		public int P0 {
			get {
				return this.p0;
			}
		}

		public global::System.Collections.Generic.IDictionary<string, string> P1 {
			get {
				return this.p1;
			}
		}
	}

	/// <summary>
	/// Read-only carrier for the two StatusChanged arguments, exposed unchanged through P0 and P1.
	/// </summary>
	public class StatusChangedEventArgs : global::System.EventArgs {

		private int p0;
		private global::Com.Brimeto.Empower.ModuleStatus p1;

		public StatusChangedEventArgs (int p0, global::Com.Brimeto.Empower.ModuleStatus p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		public int P0 {
			get {
				return this.p0;
			}
		}

		public global::Com.Brimeto.Empower.ModuleStatus P1 {
			get {
				return this.p1;
			}
		}
	}

	[global::Android.Runtime.Register ("mono/com/brimeto/empower/ModuleListenerImplementor")]
	internal sealed class IModuleListenerImplementor : global::Java.Lang.Object, global::Com.Brimeto.Empower.IModuleListener {
		object sender;

		/// <summary>
		/// The Java instance is created first through its no-argument constructor ("()V"), and its
		/// local reference is handed to the base. The instance is then finished, and the sender is
		/// stored as the first argument of every event this object raises.
		/// </summary>
		public IModuleListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/brimeto/empower/ModuleListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public EventHandler<Com.Brimeto.Empower.PropertiesChangedEventArgs> PropertiesChangedHandler;

		public void PropertiesChanged (int p0, global::System.Collections.Generic.IDictionary<string, string> p1)
		{
			// The delegate is read once into a local, so a handler removed between the null check
			// and the call cannot lead to invoking null.
			EventHandler<Com.Brimeto.Empower.PropertiesChangedEventArgs> eh = PropertiesChangedHandler;
			if (eh != null)
				eh (sender, new Com.Brimeto.Empower.PropertiesChangedEventArgs (p0, p1));

		}

		public EventHandler<Com.Brimeto.Empower.StatusChangedEventArgs> StatusChangedHandler;

		public void StatusChanged (int p0, global::Com.Brimeto.Empower.ModuleStatus p1)
		{
			EventHandler<Com.Brimeto.Empower.StatusChangedEventArgs> eh = StatusChangedHandler;
			if (eh != null)
				eh (sender, new Com.Brimeto.Empower.StatusChangedEventArgs (p0, p1));
		}

		/// <summary>
		/// True only when neither handler is attached.
		/// </summary>
		internal static bool __IsEmpty (global::Com.Brimeto.Empower.IModuleListenerImplementor value)
		{
			return value.PropertiesChangedHandler == null && value.StatusChangedHandler == null;
		}
	}
}
