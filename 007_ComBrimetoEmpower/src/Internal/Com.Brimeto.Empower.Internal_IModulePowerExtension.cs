/*
 * Declares the managed view of a Java binder interface whose four methods all return void: two
 * take no arguments and two take a pair of strings. Each is linked through its Register connector
 * to a handler on IModulePowerExtensionInvoker. An object implementing it is what ClaimModule
 * accepts as its fourth argument.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Brimeto.Empower.Internal {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IModulePowerExtension']"
	[Register ("com/brimeto/empower/internal/IModulePowerExtension", "", "Com.Brimeto.Empower.Internal.IModulePowerExtensionInvoker")]
	public partial interface IModulePowerExtension : IJavaObject, Android.OS.IInterface {

		/// <summary>
		/// Signature ()V: no arguments and no result, the same shape as PrePowerOff, matching
		/// _JniMarshal_PP_V.
		/// </summary>
		[Register ("postPowerOn", "()V", "GetPostPowerOnHandler:Com.Brimeto.Empower.Internal.IModulePowerExtensionInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void PostPowerOn ();

		[Register ("prePowerOff", "()V", "GetPrePowerOffHandler:Com.Brimeto.Empower.Internal.IModulePowerExtensionInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void PrePowerOff ();

		/// <summary>
		/// Takes two Java strings as p0 and p1. StateChanging has the identical signature, so only
		/// the Java method name in Register tells the two apart.
		/// </summary>
		[Register ("stateChanged", "(Ljava/lang/String;Ljava/lang/String;)V", "GetStateChanged_Ljava_lang_String_Ljava_lang_String_Handler:Com.Brimeto.Empower.Internal.IModulePowerExtensionInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void StateChanged (string p0, string p1);

		[Register ("stateChanging", "(Ljava/lang/String;Ljava/lang/String;)V", "GetStateChanging_Ljava_lang_String_Ljava_lang_String_Handler:Com.Brimeto.Empower.Internal.IModulePowerExtensionInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void StateChanging (string p0, string p1);
	}
}
