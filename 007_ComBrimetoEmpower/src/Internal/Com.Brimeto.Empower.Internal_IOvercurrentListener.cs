/*
 * Declares the managed view of a Java binder interface with a single callback taking one boolean;
 * IModuleManagerService adds and removes objects of this type as overcurrent listeners.
 */
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Brimeto.Empower.Internal {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IOvercurrentListener']"
	[Register ("com/brimeto/empower/internal/IOvercurrentListener", "", "Com.Brimeto.Empower.Internal.IOvercurrentListenerInvoker")]
	public partial interface IOvercurrentListener : IJavaObject, Android.OS.IInterface {

		/// <summary>
		/// Signature (Z)V, one boolean in and nothing out, matches the _JniMarshal_PPZ_V delegate
		/// shape.
		/// </summary>
		[Register ("globalOcChanged", "(Z)V", "GetGlobalOcChanged_ZHandler:Com.Brimeto.Empower.Internal.IOvercurrentListenerInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void GlobalOcChanged (bool p0);
	}
}
