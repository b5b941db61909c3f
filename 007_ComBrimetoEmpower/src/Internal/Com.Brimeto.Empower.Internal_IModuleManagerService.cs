/*
 * Declares the managed view of a Java binder interface. Through it a caller can read a count, map
 * a USB device to an int, claim a module (getting back an agent adapter) and read a module's
 * properties and status. It also adds and removes module listeners and overcurrent listeners, and
 * sets fake overcurrent and port-attached flags. The interface-level Register names the Java type
 * and the invoker class that wraps Java objects implementing it. Each member's Register pairs a
 * Java method name and JNI signature with a handler getter on that invoker. Apart from
 * ModuleBayCount and GetModuleBayIndex, every method takes a RemoteCallResult as its last
 * argument.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Brimeto.Empower.Internal {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IModuleManagerService']"
	[Register ("com/brimeto/empower/internal/IModuleManagerService", "", "Com.Brimeto.Empower.Internal.IModuleManagerServiceInvoker")]
	public partial interface IModuleManagerService : IJavaObject, Android.OS.IInterface {

		/// <summary>
		/// Exposed as a get-only property, though on the Java side it is the method
		/// getModuleBayCount with signature ()I: no arguments and an int result.
		/// </summary>
		int ModuleBayCount {
			// The third Register argument is a connector: a handler getter name, then the invoker
			// type and the assembly holding it. All of these must match the invoker exactly,
			// because the runtime resolves the connector by name.
			[Register ("getModuleBayCount", "()I", "GetGetModuleBayCountHandler:Com.Brimeto.Empower.Internal.IModuleManagerServiceInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
			get;
		}

		/// <summary>
		/// The JNI signature reads as int, IModuleListener, RemoteCallResult, returning void, so
		/// the call itself hands back no value.
		/// </summary>
		[Register ("addModuleListener", "(ILcom/brimeto/empower/internal/IModuleListener;Lcom/brimeto/empower/internal/RemoteCallResult;)V", "GetAddModuleListener_ILcom_brimeto_empower_internal_IModuleListener_Lcom_brimeto_empower_internal_RemoteCallResult_Handler:Com.Brimeto.Empower.Internal.IModuleManagerServiceInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void AddModuleListener (int p0, Com.Brimeto.Empower.Internal.IModuleListener p1, Com.Brimeto.Empower.Internal.RemoteCallResult p2);

		/// <summary>
		/// Unlike the module listener methods, this one takes no int, so an overcurrent listener is
		/// not tied to any index.
		/// </summary>
		[Register ("addOvercurrentListener", "(Lcom/brimeto/empower/internal/IOvercurrentListener;Lcom/brimeto/empower/internal/RemoteCallResult;)V", "GetAddOvercurrentListener_Lcom_brimeto_empower_internal_IOvercurrentListener_Lcom_brimeto_empower_internal_RemoteCallResult_Handler:Com.Brimeto.Empower.Internal.IModuleManagerServiceInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void AddOvercurrentListener (Com.Brimeto.Empower.Internal.IOvercurrentListener p0, Com.Brimeto.Empower.Internal.RemoteCallResult p1);

		/// <summary>
		/// The only member taking an Android IBinder and a string; its signature (IBinder, int,
		/// String, IModulePowerExtension, RemoteCallResult) returns an IAgentAdapter object
		/// reference.
		/// </summary>
		[Register ("claimModule", "(Landroid/os/IBinder;ILjava/lang/String;Lcom/brimeto/empower/internal/IModulePowerExtension;Lcom/brimeto/empower/internal/RemoteCallResult;)Lcom/brimeto/empower/internal/IAgentAdapter;", "GetClaimModule_Landroid_os_IBinder_ILjava_lang_String_Lcom_brimeto_empower_internal_IModulePowerExtension_Lcom_brimeto_empower_internal_RemoteCallResult_Handler:Com.Brimeto.Empower.Internal.IModuleManagerServiceInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		Com.Brimeto.Empower.Internal.IAgentAdapter ClaimModule (Android.OS.IBinder p0, int p1, string p2, Com.Brimeto.Empower.Internal.IModulePowerExtension p3, Com.Brimeto.Empower.Internal.RemoteCallResult p4);

		/// <summary>
		/// Takes a UsbDevice and returns a plain int with no RemoteCallResult argument, so the int
		/// is the whole result.
		/// </summary>
		[Register ("getModuleBayIndex", "(Landroid/hardware/usb/UsbDevice;)I", "GetGetModuleBayIndex_Landroid_hardware_usb_UsbDevice_Handler:Com.Brimeto.Empower.Internal.IModuleManagerServiceInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		int GetModuleBayIndex (Android.Hardware.Usb.UsbDevice p0);

		/// <summary>
		/// The Java return type is an object reference, so a null Java reference arrives here as a
		/// null HashMapWrapper.
		/// </summary>
		[Register ("getModuleProperties", "(ILcom/brimeto/empower/internal/RemoteCallResult;)Lcom/brimeto/empower/internal/HashMapWrapper;", "GetGetModuleProperties_ILcom_brimeto_empower_internal_RemoteCallResult_Handler:Com.Brimeto.Empower.Internal.IModuleManagerServiceInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		Com.Brimeto.Empower.Internal.HashMapWrapper GetModuleProperties (int p0, Com.Brimeto.Empower.Internal.RemoteCallResult p1);

		/// <summary>
		/// Returns a ModuleStatus type declared in the parent namespace rather than in this
		/// internal one, as the signature's return descriptor shows.
		/// </summary>
		[Register ("getModuleStatus", "(ILcom/brimeto/empower/internal/RemoteCallResult;)Lcom/brimeto/empower/ModuleStatus;", "GetGetModuleStatus_ILcom_brimeto_empower_internal_RemoteCallResult_Handler:Com.Brimeto.Empower.Internal.IModuleManagerServiceInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		Com.Brimeto.Empower.ModuleStatus GetModuleStatus (int p0, Com.Brimeto.Empower.Internal.RemoteCallResult p1);

		/// <summary>
		/// Signature (RemoteCallResult)Z: no index argument, so this yields one boolean not tied to
		/// any int, like the index-free overcurrent listener methods.
		/// </summary>
		[Register ("getOvercurrentStatus", "(Lcom/brimeto/empower/internal/RemoteCallResult;)Z", "GetGetOvercurrentStatus_Lcom_brimeto_empower_internal_RemoteCallResult_Handler:Com.Brimeto.Empower.Internal.IModuleManagerServiceInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		bool GetOvercurrentStatus (Com.Brimeto.Empower.Internal.RemoteCallResult p0);

		/// <summary>
		/// Signature (IZ + RemoteCallResult)Z: an int and a boolean in, a boolean out. The two
		/// SetFakePort methods share this exact shape, which is the _JniMarshal_PPIZL_Z delegate
		/// shape.
		/// </summary>
		[Register ("notifyUserEnable", "(IZLcom/brimeto/empower/internal/RemoteCallResult;)Z", "GetNotifyUserEnable_IZLcom_brimeto_empower_internal_RemoteCallResult_Handler:Com.Brimeto.Empower.Internal.IModuleManagerServiceInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		bool NotifyUserEnable (int p0, bool p1, Com.Brimeto.Empower.Internal.RemoteCallResult p2);

		/// <summary>
		/// Same parameter types in the same order as AddModuleListener, also returning void.
		/// </summary>
		[Register ("removeModuleListener", "(ILcom/brimeto/empower/internal/IModuleListener;Lcom/brimeto/empower/internal/RemoteCallResult;)V", "GetRemoveModuleListener_ILcom_brimeto_empower_internal_IModuleListener_Lcom_brimeto_empower_internal_RemoteCallResult_Handler:Com.Brimeto.Empower.Internal.IModuleManagerServiceInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void RemoveModuleListener (int p0, Com.Brimeto.Empower.Internal.IModuleListener p1, Com.Brimeto.Empower.Internal.RemoteCallResult p2);

		/// <summary>
		/// Counterpart to AddOvercurrentListener with the identical (IOvercurrentListener,
		/// RemoteCallResult)V signature.
		/// </summary>
		[Register ("removeOvercurrentListener", "(Lcom/brimeto/empower/internal/IOvercurrentListener;Lcom/brimeto/empower/internal/RemoteCallResult;)V", "GetRemoveOvercurrentListener_Lcom_brimeto_empower_internal_IOvercurrentListener_Lcom_brimeto_empower_internal_RemoteCallResult_Handler:Com.Brimeto.Empower.Internal.IModuleManagerServiceInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void RemoveOvercurrentListener (Com.Brimeto.Empower.Internal.IOvercurrentListener p0, Com.Brimeto.Empower.Internal.RemoteCallResult p1);

		/// <summary>
		/// Takes one boolean and returns a boolean; it is the index-free counterpart of
		/// SetFakePortOvercurrentStatus, whose extra leading int it lacks.
		/// </summary>
		[Register ("setFakeOvercurrentStatus", "(ZLcom/brimeto/empower/internal/RemoteCallResult;)Z", "GetSetFakeOvercurrentStatus_ZLcom_brimeto_empower_internal_RemoteCallResult_Handler:Com.Brimeto.Empower.Internal.IModuleManagerServiceInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		bool SetFakeOvercurrentStatus (bool p0, Com.Brimeto.Empower.Internal.RemoteCallResult p1);

		[Register ("setFakePortAttachedStatus", "(IZLcom/brimeto/empower/internal/RemoteCallResult;)Z", "GetSetFakePortAttachedStatus_IZLcom_brimeto_empower_internal_RemoteCallResult_Handler:Com.Brimeto.Empower.Internal.IModuleManagerServiceInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		bool SetFakePortAttachedStatus (int p0, bool p1, Com.Brimeto.Empower.Internal.RemoteCallResult p2);

		[Register ("setFakePortOvercurrentStatus", "(IZLcom/brimeto/empower/internal/RemoteCallResult;)Z", "GetSetFakePortOvercurrentStatus_IZLcom_brimeto_empower_internal_RemoteCallResult_Handler:Com.Brimeto.Empower.Internal.IModuleManagerServiceInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		bool SetFakePortOvercurrentStatus (int p0, bool p1, Com.Brimeto.Empower.Internal.RemoteCallResult p2);
	}
}
