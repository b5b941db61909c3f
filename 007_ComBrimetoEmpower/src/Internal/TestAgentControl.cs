using Android.Runtime;
using Android.OS;
using Android.Content;

namespace Com.Brimeto.Empower.Internal
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='ITestAgentControl']"
	[Register ("com/brimeto/empower/internal/ITestAgentControl", "", "Com.Brimeto.Empower.Internal.ITestAgentControlInvoker")]
	public interface ITestAgentControl : global::Android.OS.IInterface {

		/// <summary>
		/// Read-only property bound to the Java getter getBayIndex with signature ()I, so every
		/// read crosses into Java and returns a Java int. Because the Java side defines no setter,
		/// none can be added here without a matching Java method. Any implementation written in C#
		/// must keep the Register attribute on the get accessor, or the Java runtime cannot find
		/// the callback when it calls getBayIndex. Renaming the property is safe for C# callers,
		/// but the Register name and signature strings must stay exactly as they are, since they
		/// are matched by text against the Java interface. The invoker type named in the
		/// interface's Register attribute is what the runtime uses to wrap a Java object that
		/// implements this interface, so that type name and assembly name have to match the built
		/// binding assembly. Members of this interface run on whatever thread the Java caller uses,
		/// so implementations should not assume the UI thread.
		/// </summary>
		int BayIndex {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='ITestAgentControl']/method[@name='getBayIndex' and count(parameter)=0]"
			[Register ("getBayIndex", "()I", "GetGetBayIndexHandler:Com.Brimeto.Empower.Internal.ITestAgentControlInvoker, Brimeto.EMPOWER.JavaBinding.Droid")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='ITestAgentControl']/method[@name='claimModule' and count(parameter)=0]"
		[Register ("claimModule", "()Z", "GetClaimModuleHandler:Com.Brimeto.Empower.Internal.ITestAgentControlInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		bool ClaimModule ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='ITestAgentControl']/method[@name='clearPowerNotifications' and count(parameter)=0]"
		[Register ("clearPowerNotifications", "()V", "GetClearPowerNotificationsHandler:Com.Brimeto.Empower.Internal.ITestAgentControlInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void ClearPowerNotifications ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='ITestAgentControl']/method[@name='clearProperties' and count(parameter)=0]"
		[Register ("clearProperties", "()V", "GetClearPropertiesHandler:Com.Brimeto.Empower.Internal.ITestAgentControlInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void ClearProperties ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='ITestAgentControl']/method[@name='crash' and count(parameter)=0]"
		[Register ("crash", "()V", "GetCrashHandler:Com.Brimeto.Empower.Internal.ITestAgentControlInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void Crash ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='ITestAgentControl']/method[@name='doAgentPowerOn' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("doAgentPowerOn", "(Z)V", "GetDoAgentPowerOn_ZHandler:Com.Brimeto.Empower.Internal.ITestAgentControlInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void DoAgentPowerOn (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='ITestAgentControl']/method[@name='doErrorState' and count(parameter)=0]"
		[Register ("doErrorState", "()V", "GetDoErrorStateHandler:Com.Brimeto.Empower.Internal.ITestAgentControlInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void DoErrorState ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='ITestAgentControl']/method[@name='getPowerNotifications' and count(parameter)=0]"
		[Register ("getPowerNotifications", "()[C", "GetGetPowerNotificationsHandler:Com.Brimeto.Empower.Internal.ITestAgentControlInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		char[] GetPowerNotifications ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='ITestAgentControl']/method[@name='releaseModule' and count(parameter)=0]"
		[Register ("releaseModule", "()Z", "GetReleaseModuleHandler:Com.Brimeto.Empower.Internal.ITestAgentControlInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		bool ReleaseModule ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='ITestAgentControl']/method[@name='setAirplaneModeSupport' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setAirplaneModeSupport", "(Z)V", "GetSetAirplaneModeSupport_ZHandler:Com.Brimeto.Empower.Internal.ITestAgentControlInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void SetAirplaneModeSupport (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='ITestAgentControl']/method[@name='setProperties' and count(parameter)=1 and parameter[1][@type='com.brimeto.empower.internal.HashMapWrapper']]"
		[Register ("setProperties", "(Lcom/brimeto/empower/internal/HashMapWrapper;)V", "GetSetProperties_Lcom_brimeto_empower_internal_HashMapWrapper_Handler:Com.Brimeto.Empower.Internal.ITestAgentControlInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void SetProperties (global::Com.Brimeto.Empower.Internal.HashMapWrapper p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='ITestAgentControl']/method[@name='setVbusOnSuspend' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setVbusOnSuspend", "(Z)V", "GetSetVbusOnSuspend_ZHandler:Com.Brimeto.Empower.Internal.ITestAgentControlInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void SetVbusOnSuspend (bool p0);
	}
}
