using Android.Runtime;
using Android.OS;
using Android.Content;

namespace Com.Brimeto.Empower.Internal
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IScioLevelListener']"
	[Register ("com/brimeto/empower/internal/IScioLevelListener", "", "Com.Brimeto.Empower.Internal.IScioLevelListenerInvoker")]
	public interface IScioLevelListener : global::Android.OS.IInterface {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IScioLevelListener']/method[@name='levelChanged' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[Register ("levelChanged", "(IZ)V", "GetLevelChanged_IZHandler:Com.Brimeto.Empower.Internal.IScioLevelListenerInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void LevelChanged (int p0, bool p1);
	}
}
