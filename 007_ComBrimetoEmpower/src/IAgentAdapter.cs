/*
 * Exposes a Java interface to C# through JNI. Each property getter and method carries a Register
 * attribute with three parts: the Java member name, its JNI type signature, and, after the colon,
 * the handler getter on the invoker type that the runtime uses to connect the Java method to
 * managed code, with the assembly named after the comma. The name and signature must match the
 * Java declaration exactly, because JNI looks methods up by both. Parameters are named p0, p1 by
 * position only. Listeners go in through an add method that also takes an Android Handler, and
 * come out through a matching remove method.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Brimeto.Empower {
	/// <summary>
	/// <para>The claim on one module bay that ModuleManager.claimModule() hands to its agent.</para>
	/// </summary>
	/// <java-name>
	/// com/brimeto/empower/AgentAdapter
	/// </java-name>
	[global::Android.Runtime.Register ("com/brimeto/empower/AgentAdapter", DoNotGenerateAcw=true)]
	public partial interface IAgentAdapter : global::Android.Runtime.IJavaObject {

		int ModuleBayIndex {
			[global::Android.Runtime.Register ("getModuleBayIndex", "()I", "GetGetModuleBayIndexHandler:Com.Brimeto.Empower.IAgentAdapterInvoker, Brimeto.EMPOWER.JavaBinding.Droid")] get;
		}

		/// <summary>
		/// In ()L…/ModuleStatus; the L prefix and closing semicolon mark an object return, here
		/// ModuleStatus, rather than a primitive.
		/// </summary>
		global::Com.Brimeto.Empower.ModuleStatus Status {
			[global::Android.Runtime.Register ("getStatus", "()Lcom/brimeto/empower/ModuleStatus;", "GetGetStatusHandler:Com.Brimeto.Empower.IAgentAdapterInvoker, Brimeto.EMPOWER.JavaBinding.Droid")] get;
		}

		[global::Android.Runtime.Register ("addScioConfigurationListener", "(Lcom/brimeto/empower/ScioConfigurationListener;Landroid/os/Handler;)V", "GetAddScioConfigurationListener_Lcom_brimeto_empower_ScioConfigurationListener_Landroid_os_Handler_Handler:Com.Brimeto.Empower.IAgentAdapterInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void AddScioConfigurationListener (global::Com.Brimeto.Empower.IScioConfigurationListener p0, global::Android.OS.Handler p1);

		[global::Android.Runtime.Register ("clearProperties", "()V", "GetClearPropertiesHandler:Com.Brimeto.Empower.IAgentAdapterInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void ClearProperties ();

		/// <summary>
		/// Signature (I)[L…/ScioConfiguration; takes one int and returns an array, marked by the
		/// leading [, surfaced as a C# array of ScioConfiguration.
		/// </summary>
		[global::Android.Runtime.Register ("getScioConfigurations", "(I)[Lcom/brimeto/empower/ScioConfiguration;", "GetGetScioConfigurations_IHandler:Com.Brimeto.Empower.IAgentAdapterInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		global::Com.Brimeto.Empower.ScioConfiguration[] GetScioConfigurations (int p0);

		[global::Android.Runtime.Register ("notifyAgentEnable", "(Z)V", "GetNotifyAgentEnable_ZHandler:Com.Brimeto.Empower.IAgentAdapterInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void NotifyAgentEnable (bool p0);

		/// <summary>
		/// The $ in ModuleStatus$ErrorCode names a Java type nested in ModuleStatus, matching the
		/// nested C# type ModuleStatus.ErrorCode; the second argument is a java.lang.String.
		/// </summary>
		[global::Android.Runtime.Register ("notifyUnrecoverableError", "(Lcom/brimeto/empower/ModuleStatus$ErrorCode;Ljava/lang/String;)V", "GetNotifyUnrecoverableError_Lcom_brimeto_empower_ModuleStatus_ErrorCode_Ljava_lang_String_Handler:Com.Brimeto.Empower.IAgentAdapterInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void NotifyUnrecoverableError (global::Com.Brimeto.Empower.ModuleStatus.ErrorCode p0, string p1);

		/// <summary>
		/// Returns the Java ScioHostPin object typed as the C# interface IScioHostPin, through
		/// which that pin's mode, level and listeners are then set.
		/// </summary>
		[global::Android.Runtime.Register ("registerScioConfiguration", "(Lcom/brimeto/empower/ScioConfiguration;)Lcom/brimeto/empower/ScioHostPin;", "GetRegisterScioConfiguration_Lcom_brimeto_empower_ScioConfiguration_Handler:Com.Brimeto.Empower.IAgentAdapterInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		global::Com.Brimeto.Empower.IScioHostPin RegisterScioConfiguration (global::Com.Brimeto.Empower.ScioConfiguration p0);

		[global::Android.Runtime.Register ("release", "()V", "GetReleaseHandler:Com.Brimeto.Empower.IAgentAdapterInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void Release ();

		[global::Android.Runtime.Register ("removeScioConfigurationListener", "(Lcom/brimeto/empower/ScioConfigurationListener;)V", "GetRemoveScioConfigurationListener_Lcom_brimeto_empower_ScioConfigurationListener_Handler:Com.Brimeto.Empower.IAgentAdapterInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void RemoveScioConfigurationListener (global::Com.Brimeto.Empower.IScioConfigurationListener p0);

		[global::Android.Runtime.Register ("setAirplaneModeSupport", "(Z)V", "GetSetAirplaneModeSupport_ZHandler:Com.Brimeto.Empower.IAgentAdapterInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void SetAirplaneModeSupport (bool p0);

		/// <summary>
		/// The Java method is declared with a java.util.HashMap parameter, so the string-to-string
		/// dictionary stands for a HashMap in the JNI signature.
		/// </summary>
		[global::Android.Runtime.Register ("setProperties", "(Ljava/util/HashMap;)V", "GetSetProperties_Ljava_util_HashMap_Handler:Com.Brimeto.Empower.IAgentAdapterInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void SetProperties (IDictionary<string, string> p0);

		/// <summary>
		/// (Z)V is a single Java boolean, mapped to bool, with no return value; NotifyAgentEnable
		/// and SetAirplaneModeSupport have the same shape.
		/// </summary>
		[global::Android.Runtime.Register ("setVbusOnSuspend", "(Z)V", "GetSetVbusOnSuspend_ZHandler:Com.Brimeto.Empower.IAgentAdapterInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void SetVbusOnSuspend (bool p0);
	}
}
