/*
 * Lets managed code call a Java object of the abstract ITestAgentControl$Stub class through JNI
 * when no other managed wrapper for it exists. Each override looks up its Java method by the
 * name-plus-signature string it passes to the shared _members table, then invokes it on this
 * instance, so the Java implementation runs. Boolean arguments go into a one-slot stack buffer.
 * Object and array values are converted between JNI handles and managed types.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brimeto.Empower.Internal
{
    [global::Android.Runtime.Register("com/brimeto/empower/internal/ITestAgentControl$Stub", DoNotGenerateAcw=true)]
    internal class TestAgentControlStubInvoker : TestAgentControlStub
	{
		/// <summary>
		/// Wraps an existing Java reference. The transfer value says how this peer treats the
		/// incoming JNI reference.
		/// </summary>
		public TestAgentControlStubInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Shared by every call in the class. It resolves "name.(signature)" keys to Java methods
		/// on the Stub class and records TestAgentControlStubInvoker as the managed peer type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brimeto/empower/internal/ITestAgentControl$Stub", typeof (TestAgentControlStubInvoker));

		public override unsafe int BayIndex {
			[Register ("getBayIndex", "()I", "GetGetBayIndexHandler")]
			get { return _members.InstanceMethods.InvokeAbstractInt32Method ("getBayIndex.()I", this, null); }
		}

		[Register ("claimModule", "()Z", "GetClaimModuleHandler")]
		public override unsafe bool ClaimModule ()
		{
			return _members.InstanceMethods.InvokeAbstractBooleanMethod ("claimModule.()Z", this, null);
		}

		[Register ("clearPowerNotifications", "()V", "GetClearPowerNotificationsHandler")]
		public override unsafe void ClearPowerNotifications ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("clearPowerNotifications.()V", this, null);
		}

		[Register ("clearProperties", "()V", "GetClearPropertiesHandler")]
		public override unsafe void ClearProperties ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("clearProperties.()V", this, null);
		}

		[Register ("crash", "()V", "GetCrashHandler")]
		public override unsafe void Crash ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("crash.()V", this, null);
		}

		[Register ("doAgentPowerOn", "(Z)V", "GetDoAgentPowerOn_ZHandler")]
		public override unsafe void DoAgentPowerOn (bool p0)
		{
			// Single-slot argument array on the stack. Its length matches the one parameter in the
			// (Z)V signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("doAgentPowerOn.(Z)V", this, __args);
		}

		[Register ("doErrorState", "()V", "GetDoErrorStateHandler")]
		public override unsafe void DoErrorState ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("doErrorState.()V", this, null);
		}

		[Register ("getPowerNotifications", "()[C", "GetGetPowerNotificationsHandler")]
		public override unsafe char[] GetPowerNotifications ()
		{
			// The Java char[] comes back as a local reference. TransferLocalRef hands that
			// reference to GetArray, which copies the elements into a managed char[].
			return (char[]) global::Android.Runtime.JNIEnv.GetArray (_members.InstanceMethods.InvokeAbstractObjectMethod ("getPowerNotifications.()[C", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (char));
		}

		[Register ("releaseModule", "()Z", "GetReleaseModuleHandler")]
		public override unsafe bool ReleaseModule ()
		{
			return _members.InstanceMethods.InvokeAbstractBooleanMethod ("releaseModule.()Z", this, null);
		}

		[Register ("setAirplaneModeSupport", "(Z)V", "GetSetAirplaneModeSupport_ZHandler")]
		public override unsafe void SetAirplaneModeSupport (bool p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("setAirplaneModeSupport.(Z)V", this, __args);
		}

		[Register ("setProperties", "(Lcom/brimeto/empower/internal/HashMapWrapper;)V", "GetSetProperties_Lcom_brimeto_empower_internal_HashMapWrapper_Handler")]
		public override unsafe void SetProperties (HashMapWrapper p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null map reaches Java as a null reference (IntPtr.Zero). Otherwise the
				// wrapper's JNI handle is passed.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setProperties.(Lcom/brimeto/empower/internal/HashMapWrapper;)V", this, __args);
			} finally {
				// Keeps p0 reachable until the Java call returns, so it cannot be collected while
				// Java still uses its handle.
				GC.KeepAlive (p0);
			}
		}

		[Register ("setVbusOnSuspend", "(Z)V", "GetSetVbusOnSuspend_ZHandler")]
		public override unsafe void SetVbusOnSuspend (bool p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("setVbusOnSuspend.(Z)V", this, __args);
		}

		/// <summary>
		/// Both overrides give the base class this same _members table and peer type, so base-class
		/// JNI calls resolve against the Stub class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
