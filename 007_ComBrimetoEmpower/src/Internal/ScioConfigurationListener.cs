using Android.Runtime;
using Android.OS;
using Android.Content;

namespace Com.Brimeto.Empower.Internal
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IScioConfigurationListener']"
	[Register ("com/brimeto/empower/internal/IScioConfigurationListener", "", "Com.Brimeto.Empower.Internal.IScioConfigurationListenerInvoker")]
	public interface IScioConfigurationListener : global::Android.OS.IInterface {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IScioConfigurationListener']/method[@name='configurationDeregistered' and count(parameter)=1 and parameter[1][@type='com.brimeto.empower.ScioConfiguration']]"
		[Register ("configurationDeregistered", "(Lcom/brimeto/empower/ScioConfiguration;)V", "GetConfigurationDeregistered_Lcom_brimeto_empower_ScioConfiguration_Handler:Com.Brimeto.Empower.Internal.IScioConfigurationListenerInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void ConfigurationDeregistered (global::Com.Brimeto.Empower.ScioConfiguration p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IScioConfigurationListener']/method[@name='configurationRegistered' and count(parameter)=1 and parameter[1][@type='com.brimeto.empower.ScioConfiguration']]"
		[Register ("configurationRegistered", "(Lcom/brimeto/empower/ScioConfiguration;)V", "GetConfigurationRegistered_Lcom_brimeto_empower_ScioConfiguration_Handler:Com.Brimeto.Empower.Internal.IScioConfigurationListenerInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void ConfigurationRegistered (global::Com.Brimeto.Empower.ScioConfiguration p0);
	}
}
