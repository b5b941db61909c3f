/*
 * Binds an inner Java interface that mirrors the public agent adapter. It extends
 * Android.OS.IInterface, the base interface of binder-based services, and every method takes one
 * more argument, a RemoteCallResult, always in last place. Compared with the public interface,
 * status is read through a GetStatus method instead of a property and there is no bay index. The
 * error code travels as a string, properties travel as a HashMapWrapper, and a registration
 * returns the inner IScioHostPin. IModuleListener declares no members and names no invoker type,
 * and HashMapWrapper is a plain Java object peer.
 */
using System;
using Android.Runtime;

namespace Com.Brimeto.Empower.Internal {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IAgentAdapter']"
	[Register ("com/brimeto/empower/internal/IAgentAdapter", "", "Com.Brimeto.Empower.Internal.IAgentAdapterInvoker")]
	public partial interface IAgentAdapter : IJavaObject, Android.OS.IInterface {

		/// <summary>
		/// Every signature here ends with Lcom/…/internal/RemoteCallResult; before the closing
		/// parenthesis, so each Java method receives that object as its final argument.
		/// </summary>
		[Register ("addScioConfigurationListener", "(Lcom/brimeto/empower/internal/IScioConfigurationListener;Lcom/brimeto/empower/internal/RemoteCallResult;)V", "GetAddScioConfigurationListener_Lcom_brimeto_empower_internal_IScioConfigurationListener_Lcom_brimeto_empower_internal_RemoteCallResult_Handler:Com.Brimeto.Empower.Internal.IAgentAdapterInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void AddScioConfigurationListener (global::Com.Brimeto.Empower.Internal.IScioConfigurationListener p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult p1);

		[Register ("clearProperties", "(Lcom/brimeto/empower/internal/RemoteCallResult;)V", "GetClearProperties_Lcom_brimeto_empower_internal_RemoteCallResult_Handler:Com.Brimeto.Empower.Internal.IAgentAdapterInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void ClearProperties (global::Com.Brimeto.Empower.Internal.RemoteCallResult p0);

		/// <summary>
		/// Takes an int and the result object, and returns the public ScioConfiguration array type
		/// rather than an inner one.
		/// </summary>
		[Register ("getScioConfigurations", "(ILcom/brimeto/empower/internal/RemoteCallResult;)[Lcom/brimeto/empower/ScioConfiguration;", "GetGetScioConfigurations_ILcom_brimeto_empower_internal_RemoteCallResult_Handler:Com.Brimeto.Empower.Internal.IAgentAdapterInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		global::Com.Brimeto.Empower.ScioConfiguration[] GetScioConfigurations (int p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult p1);

		/// <summary>
		/// Unlike the public Status property, this is a method, since it has to accept the result
		/// argument.
		/// </summary>
		[Register ("getStatus", "(Lcom/brimeto/empower/internal/RemoteCallResult;)Lcom/brimeto/empower/ModuleStatus;", "GetGetStatus_Lcom_brimeto_empower_internal_RemoteCallResult_Handler:Com.Brimeto.Empower.Internal.IAgentAdapterInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		global::Com.Brimeto.Empower.ModuleStatus GetStatus (global::Com.Brimeto.Empower.Internal.RemoteCallResult p0);

		[Register ("notifyAgentEnable", "(ZLcom/brimeto/empower/internal/RemoteCallResult;)V", "GetNotifyAgentEnable_ZLcom_brimeto_empower_internal_RemoteCallResult_Handler:Com.Brimeto.Empower.Internal.IAgentAdapterInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void NotifyAgentEnable (bool p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult p1);

		/// <summary>
		/// Takes two java.lang.String values and the result object; the public interface passes the
		/// first of these as a ModuleStatus.ErrorCode enum instead.
		/// </summary>
		[Register ("notifyUnrecoverableError", "(Ljava/lang/String;Ljava/lang/String;Lcom/brimeto/empower/internal/RemoteCallResult;)V", "GetNotifyUnrecoverableError_Ljava_lang_String_Ljava_lang_String_Lcom_brimeto_empower_internal_RemoteCallResult_Handler:Com.Brimeto.Empower.Internal.IAgentAdapterInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void NotifyUnrecoverableError (string p0, string p1, global::Com.Brimeto.Empower.Internal.RemoteCallResult p2);

		/// <summary>
		/// Accepts the public ScioConfiguration but returns the inner com/…/internal/IScioHostPin
		/// type, which is distinct from the public IScioHostPin.
		/// </summary>
		[Register ("registerScioConfiguration", "(Lcom/brimeto/empower/ScioConfiguration;Lcom/brimeto/empower/internal/RemoteCallResult;)Lcom/brimeto/empower/internal/IScioHostPin;", "GetRegisterScioConfiguration_Lcom_brimeto_empower_ScioConfiguration_Lcom_brimeto_empower_internal_RemoteCallResult_Handler:Com.Brimeto.Empower.Internal.IAgentAdapterInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		global::Com.Brimeto.Empower.Internal.IScioHostPin RegisterScioConfiguration (global::Com.Brimeto.Empower.ScioConfiguration p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult p1);

		[Register ("release", "(Lcom/brimeto/empower/internal/RemoteCallResult;)V", "GetRelease_Lcom_brimeto_empower_internal_RemoteCallResult_Handler:Com.Brimeto.Empower.Internal.IAgentAdapterInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void Release (global::Com.Brimeto.Empower.Internal.RemoteCallResult p0);

		[Register ("removeScioConfigurationListener", "(Lcom/brimeto/empower/internal/IScioConfigurationListener;Lcom/brimeto/empower/internal/RemoteCallResult;)V", "GetRemoveScioConfigurationListener_Lcom_brimeto_empower_internal_IScioConfigurationListener_Lcom_brimeto_empower_internal_RemoteCallResult_Handler:Com.Brimeto.Empower.Internal.IAgentAdapterInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void RemoveScioConfigurationListener (global::Com.Brimeto.Empower.Internal.IScioConfigurationListener p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult p1);

		[Register ("setAirplaneModeSupport", "(ZLcom/brimeto/empower/internal/RemoteCallResult;)V", "GetSetAirplaneModeSupport_ZLcom_brimeto_empower_internal_RemoteCallResult_Handler:Com.Brimeto.Empower.Internal.IAgentAdapterInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void SetAirplaneModeSupport (bool p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult p1);

		/// <summary>
		/// Properties go across as a HashMapWrapper object rather than as the java.util.HashMap
		/// used by the public SetProperties.
		/// </summary>
		[Register ("setProperties", "(Lcom/brimeto/empower/internal/HashMapWrapper;Lcom/brimeto/empower/internal/RemoteCallResult;)V", "GetSetProperties_Lcom_brimeto_empower_internal_HashMapWrapper_Lcom_brimeto_empower_internal_RemoteCallResult_Handler:Com.Brimeto.Empower.Internal.IAgentAdapterInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void SetProperties (global::Com.Brimeto.Empower.Internal.HashMapWrapper p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult p1);

		[Register ("setVbusOnSuspend", "(ZLcom/brimeto/empower/internal/RemoteCallResult;)V", "GetSetVbusOnSuspend_ZLcom_brimeto_empower_internal_RemoteCallResult_Handler:Com.Brimeto.Empower.Internal.IAgentAdapterInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void SetVbusOnSuspend (bool p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult p1);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IModuleListener']"
	[Register ("com/brimeto/empower/internal/IModuleListener", "", "")]
	public partial interface IModuleListener : IJavaObject, Android.OS.IInterface {
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.brimeto.empower.internal']/class[@name='HashMapWrapper']"
	[Register ("com/brimeto/empower/internal/HashMapWrapper", DoNotGenerateAcw=true)]
	public partial class HashMapWrapper : global::Java.Lang.Object {

		/// <summary>
		/// One member table per type: XAPeerMembers records the Java class name and this managed
		/// type, and the JNI method and field IDs looked up through it are cached there.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/brimeto/empower/internal/HashMapWrapper", typeof (HashMapWrapper));

		/// <summary>
		/// Returning this type's table makes calls made through the base Java.Lang.Object resolve
		/// against the Java HashMapWrapper class rather than java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime calls this constructor to wrap an existing Java instance. javaReference is
		/// the JNI handle, and transfer says whether the wrapper takes over a local or global
		/// reference or leaves it untouched. With only this protected constructor, outside code
		/// gets instances as wrappers of Java objects, not through new.
		/// </summary>
		protected HashMapWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
