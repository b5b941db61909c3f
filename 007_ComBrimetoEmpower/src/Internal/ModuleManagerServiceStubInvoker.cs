/*
 * Lets managed code call an existing Java object of the abstract class
 * com/brimeto/empower/internal/IModuleManagerService$Stub through JNI. Every override follows the
 * same path. It builds an id string from the Java method name and JNI signature, then packs the
 * arguments into a stack array of JniArgumentValue in signature order, sending a null wrapper as a
 * zero handle. It then dispatches through the shared static _members table to the Java
 * implementation. Object results come back as managed wrappers, and finally blocks keep the passed
 * wrappers alive and free any temporary Java string until the call returns.
 */
using System;
using Android.Runtime;

namespace Com.Brimeto.Empower.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brimeto.empower.internal']/class[@name='IModuleManagerService.Stub']"
	[global::Android.Runtime.RegisterAttribute ("com/brimeto/empower/internal/IModuleManagerService$Stub", DoNotGenerateAcw=true)]
	internal class ModuleManagerServiceStubInvoker : global::Com.Brimeto.Empower.Internal.ModuleManagerServiceStub {

		/// <summary>
		/// Wraps a Java object that already exists, identified by handle; transfer tells the base
		/// class whether this instance takes ownership of that reference, so a caller passing
		/// TransferLocalRef hands its local reference over and must not delete it afterwards.
		/// </summary>
		public ModuleManagerServiceStubInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// One table shared by every instance. It resolves and caches the Java class and method ids
		/// named by each __id string, and records this invoker type as the managed peer type. The
		/// Java class name here must match the one in the Register attribute, or every lookup goes
		/// to the wrong class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/brimeto/empower/internal/IModuleManagerService$Stub", typeof (ModuleManagerServiceStubInvoker));

		/// <summary>
		/// Hands the base class the shared table, so all instances resolve members against the same
		/// Java class and the same cached ids.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the managed peer type stored in _members, which is this invoker type because
		/// _members was built with typeof (ModuleManagerServiceStubInvoker).
		/// </summary>
		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/class[@name='IModuleManagerService.Stub']/method[@name='getModuleBayCount' and count(parameter)=0]"
		public override unsafe int ModuleBayCount {
			// Binds the getter to the Java method getModuleBayCount with signature ()I, meaning no
			// arguments and an int result.
			[global::Android.Runtime.Register ("getModuleBayCount", "()I", "GetGetModuleBayCountHandler")]
			get {
				// The id is the Java name, a dot, then the JNI signature; _members looks the
				// method up by this exact text, so both parts must match the Java declaration
				// character for character.
				const string __id = "getModuleBayCount.()I";
				// No arguments, so null is passed in place of an argument array; the abstract
				// invoke dispatches virtually, so the Java subclass the handle actually points to
				// supplies the count.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/class[@name='IModuleManagerService.Stub']/method[@name='addModuleListener' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.brimeto.empower.internal.IModuleListener'] and parameter[3][@type='com.brimeto.empower.internal.RemoteCallResult']]"
		[global::Android.Runtime.Register ("addModuleListener", "(ILcom/brimeto/empower/internal/IModuleListener;Lcom/brimeto/empower/internal/RemoteCallResult;)V", "GetAddModuleListener_ILcom_brimeto_empower_internal_IModuleListener_Lcom_brimeto_empower_internal_RemoteCallResult_Handler")]
		public override unsafe void AddModuleListener (int p0, global::Com.Brimeto.Empower.Internal.IModuleListener? p1, global::Com.Brimeto.Empower.Internal.RemoteCallResult? p2)
		{
			// Signature is (int, IModuleListener, RemoteCallResult) returning void, and the
			// argument array below must follow this same order; swapping slots would hand Java
			// values of the wrong type.
			const string __id = "addModuleListener.(ILcom/brimeto/empower/internal/IModuleListener;Lcom/brimeto/empower/internal/RemoteCallResult;)V";
			try {
				// Three slots, one per Java parameter. The array lives only in this stack frame,
				// so it is gone once the method returns and must never be stored.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				// A null listener becomes a zero handle, which Java receives as null; otherwise
				// the wrapper's own JNI handle is sent, so Java gets a reference to that same Java
				// object.
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)p2).Handle);
				// If the Java call throws, control still passes through the finally block before
				// the exception leaves this method.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps p1 and p2 reachable until the Java call has returned; without it the
				// collector could finalize a wrapper whose handle is still sitting in __args. p0
				// is a plain int copied by value and needs no such guard.
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/class[@name='IModuleManagerService.Stub']/method[@name='addOvercurrentListener' and count(parameter)=2 and parameter[1][@type='com.brimeto.empower.internal.IOvercurrentListener'] and parameter[2][@type='com.brimeto.empower.internal.RemoteCallResult']]"
		[global::Android.Runtime.Register ("addOvercurrentListener", "(Lcom/brimeto/empower/internal/IOvercurrentListener;Lcom/brimeto/empower/internal/RemoteCallResult;)V", "GetAddOvercurrentListener_Lcom_brimeto_empower_internal_IOvercurrentListener_Lcom_brimeto_empower_internal_RemoteCallResult_Handler")]
		public override unsafe void AddOvercurrentListener (global::Com.Brimeto.Empower.Internal.IOvercurrentListener? p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult? p1)
		{
			// Same pattern as AddModuleListener without the leading int: the listener comes first
			// and the result holder second, matching the signature.
			const string __id = "addOvercurrentListener.(Lcom/brimeto/empower/internal/IOvercurrentListener;Lcom/brimeto/empower/internal/RemoteCallResult;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// Both arguments are object references, so each gets its own null check that maps
				// null to a zero handle.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
				// Void result, so nothing is converted back; the call's effect is entirely on the
				// Java side.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Both arguments are wrappers whose handles were placed in __args, so both are
				// kept alive.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/class[@name='IModuleManagerService.Stub']/method[@name='claimModule' and count(parameter)=5 and parameter[1][@type='android.os.IBinder'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.brimeto.empower.internal.IModulePowerExtension'] and parameter[5][@type='com.brimeto.empower.internal.RemoteCallResult']]"
		[global::Android.Runtime.Register ("claimModule", "(Landroid/os/IBinder;ILjava/lang/String;Lcom/brimeto/empower/internal/IModulePowerExtension;Lcom/brimeto/empower/internal/RemoteCallResult;)Lcom/brimeto/empower/internal/IAgentAdapter;", "GetClaimModule_Landroid_os_IBinder_ILjava_lang_String_Lcom_brimeto_empower_internal_IModulePowerExtension_Lcom_brimeto_empower_internal_RemoteCallResult_Handler")]
		public override unsafe global::Com.Brimeto.Empower.Internal.IAgentAdapter? ClaimModule (global::Android.OS.IBinder? p0, int p1, string? p2, global::Com.Brimeto.Empower.Internal.IModulePowerExtension? p3, global::Com.Brimeto.Empower.Internal.RemoteCallResult? p4)
		{
			// Signature order is IBinder, int, String, IModulePowerExtension, RemoteCallResult,
			// and the Java method returns an IAgentAdapter object.
			const string __id = "claimModule.(Landroid/os/IBinder;ILjava/lang/String;Lcom/brimeto/empower/internal/IModulePowerExtension;Lcom/brimeto/empower/internal/RemoteCallResult;)Lcom/brimeto/empower/internal/IAgentAdapter;";
			// A managed string has no JNI handle, so a Java string is created first as a local
			// reference this method owns. It is made before the try, so the finally only runs, and
			// deletes it, once it exists.
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				// Passes the temporary Java string rather than p2 itself, which is why p2 is not
				// among the KeepAlive calls below.
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				__args [3] = new global::Java.Interop.JniArgumentValue ((p3 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)p3).Handle);
				__args [4] = new global::Java.Interop.JniArgumentValue ((p4 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)p4).Handle);
				// __rm holds the Java reference returned by claimModule.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// TransferLocalRef gives the returned local reference to the IAgentAdapter wrapper
				// that GetObject yields, so this method must not delete it.
				return global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.IAgentAdapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary string whether the call returned or threw. Deleting it any
				// earlier would leave __args[2] holding a freed reference while Java still reads
				// it.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p3);
				global::System.GC.KeepAlive (p4);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/class[@name='IModuleManagerService.Stub']/method[@name='getModuleBayIndex' and count(parameter)=1 and parameter[1][@type='android.hardware.usb.UsbDevice']]"
		[global::Android.Runtime.Register ("getModuleBayIndex", "(Landroid/hardware/usb/UsbDevice;)I", "GetGetModuleBayIndex_Landroid_hardware_usb_UsbDevice_Handler")]
		public override unsafe int GetModuleBayIndex (global::Android.Hardware.Usb.UsbDevice? p0)
		{
			const string __id = "getModuleBayIndex.(Landroid/hardware/usb/UsbDevice;)I";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
				// The int comes straight back from Java; nothing here checks its range, so callers
				// must handle whatever values the Java side returns.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				// Guards the UsbDevice wrapper until the call has returned, since only its handle
				// was placed in __args.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/class[@name='IModuleManagerService.Stub']/method[@name='getModuleProperties' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.brimeto.empower.internal.RemoteCallResult']]"
		[global::Android.Runtime.Register ("getModuleProperties", "(ILcom/brimeto/empower/internal/RemoteCallResult;)Lcom/brimeto/empower/internal/HashMapWrapper;", "GetGetModuleProperties_ILcom_brimeto_empower_internal_RemoteCallResult_Handler")]
		public override unsafe global::Com.Brimeto.Empower.Internal.HashMapWrapper? GetModuleProperties (int p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult? p1)
		{
			// Takes an int and a result holder and returns an object, so the result needs
			// converting back into a managed wrapper.
			const string __id = "getModuleProperties.(ILcom/brimeto/empower/internal/RemoteCallResult;)Lcom/brimeto/empower/internal/HashMapWrapper;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
				// The object variant of the abstract invoke returns a reference instead of a
				// primitive.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// GetObject wraps that reference as HashMapWrapper and, through TransferLocalRef,
				// takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.Internal.HashMapWrapper> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only p1 needs keeping alive; p0 was copied into __args by value.
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/class[@name='IModuleManagerService.Stub']/method[@name='getModuleStatus' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.brimeto.empower.internal.RemoteCallResult']]"
		[global::Android.Runtime.Register ("getModuleStatus", "(ILcom/brimeto/empower/internal/RemoteCallResult;)Lcom/brimeto/empower/ModuleStatus;", "GetGetModuleStatus_ILcom_brimeto_empower_internal_RemoteCallResult_Handler")]
		public override unsafe global::Com.Brimeto.Empower.ModuleStatus? GetModuleStatus (int p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult? p1)
		{
			// Same shape as GetModuleProperties, but the result type is ModuleStatus from the
			// com/brimeto/empower package rather than the internal one.
			const string __id = "getModuleStatus.(ILcom/brimeto/empower/internal/RemoteCallResult;)Lcom/brimeto/empower/ModuleStatus;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The wrapper takes over the returned local reference, as in the other
				// object-returning methods.
				return global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.ModuleStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/class[@name='IModuleManagerService.Stub']/method[@name='getOvercurrentStatus' and count(parameter)=1 and parameter[1][@type='com.brimeto.empower.internal.RemoteCallResult']]"
		[global::Android.Runtime.Register ("getOvercurrentStatus", "(Lcom/brimeto/empower/internal/RemoteCallResult;)Z", "GetGetOvercurrentStatus_Lcom_brimeto_empower_internal_RemoteCallResult_Handler")]
		public override unsafe bool GetOvercurrentStatus (global::Com.Brimeto.Empower.Internal.RemoteCallResult? p0)
		{
			// Takes only a result holder; Z at the end of the signature marks a Java boolean
			// result.
			const string __id = "getOvercurrentStatus.(Lcom/brimeto/empower/internal/RemoteCallResult;)Z";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
				// The boolean variant of the abstract invoke returns the Java boolean directly as
				// a C# bool.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/class[@name='IModuleManagerService.Stub']/method[@name='notifyUserEnable' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='boolean'] and parameter[3][@type='com.brimeto.empower.internal.RemoteCallResult']]"
		[global::Android.Runtime.Register ("notifyUserEnable", "(IZLcom/brimeto/empower/internal/RemoteCallResult;)Z", "GetNotifyUserEnable_IZLcom_brimeto_empower_internal_RemoteCallResult_Handler")]
		public override unsafe bool NotifyUserEnable (int p0, bool p1, global::Com.Brimeto.Empower.Internal.RemoteCallResult? p2)
		{
			// Signature (int, boolean, RemoteCallResult) returning boolean.
			// SetFakePortAttachedStatus and SetFakePortOvercurrentStatus use this same signature
			// and marshalling.
			const string __id = "notifyUserEnable.(IZLcom/brimeto/empower/internal/RemoteCallResult;)Z";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				// The bool is packed by value like the int before it, so neither of them needs a
				// KeepAlive.
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)p2).Handle);
				// Returns whatever boolean the Java method produces; this code assigns it no
				// meaning of its own.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/class[@name='IModuleManagerService.Stub']/method[@name='removeModuleListener' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.brimeto.empower.internal.IModuleListener'] and parameter[3][@type='com.brimeto.empower.internal.RemoteCallResult']]"
		[global::Android.Runtime.Register ("removeModuleListener", "(ILcom/brimeto/empower/internal/IModuleListener;Lcom/brimeto/empower/internal/RemoteCallResult;)V", "GetRemoveModuleListener_ILcom_brimeto_empower_internal_IModuleListener_Lcom_brimeto_empower_internal_RemoteCallResult_Handler")]
		public override unsafe void RemoveModuleListener (int p0, global::Com.Brimeto.Empower.Internal.IModuleListener? p1, global::Com.Brimeto.Empower.Internal.RemoteCallResult? p2)
		{
			// Mirror of AddModuleListener, with the same signature and argument order; only the
			// Java method name in the id differs.
			const string __id = "removeModuleListener.(ILcom/brimeto/empower/internal/IModuleListener;Lcom/brimeto/empower/internal/RemoteCallResult;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)p2).Handle);
				// Void result; removal takes effect on the Java side.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/class[@name='IModuleManagerService.Stub']/method[@name='removeOvercurrentListener' and count(parameter)=2 and parameter[1][@type='com.brimeto.empower.internal.IOvercurrentListener'] and parameter[2][@type='com.brimeto.empower.internal.RemoteCallResult']]"
		[global::Android.Runtime.Register ("removeOvercurrentListener", "(Lcom/brimeto/empower/internal/IOvercurrentListener;Lcom/brimeto/empower/internal/RemoteCallResult;)V", "GetRemoveOvercurrentListener_Lcom_brimeto_empower_internal_IOvercurrentListener_Lcom_brimeto_empower_internal_RemoteCallResult_Handler")]
		public override unsafe void RemoveOvercurrentListener (global::Com.Brimeto.Empower.Internal.IOvercurrentListener? p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult? p1)
		{
			// Mirror of AddOvercurrentListener: same signature and argument order, different Java
			// name.
			const string __id = "removeOvercurrentListener.(Lcom/brimeto/empower/internal/IOvercurrentListener;Lcom/brimeto/empower/internal/RemoteCallResult;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
				// Both handles stay valid for this call because the finally below keeps p0 and p1
				// reachable.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/class[@name='IModuleManagerService.Stub']/method[@name='setFakeOvercurrentStatus' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='com.brimeto.empower.internal.RemoteCallResult']]"
		[global::Android.Runtime.Register ("setFakeOvercurrentStatus", "(ZLcom/brimeto/empower/internal/RemoteCallResult;)Z", "GetSetFakeOvercurrentStatus_ZLcom_brimeto_empower_internal_RemoteCallResult_Handler")]
		public override unsafe bool SetFakeOvercurrentStatus (bool p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult? p1)
		{
			// Signature (boolean, RemoteCallResult) returning boolean, so the bool goes in the
			// first slot by value.
			const string __id = "setFakeOvercurrentStatus.(ZLcom/brimeto/empower/internal/RemoteCallResult;)Z";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
				// The Java boolean result is returned unchanged.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/class[@name='IModuleManagerService.Stub']/method[@name='setFakePortAttachedStatus' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='boolean'] and parameter[3][@type='com.brimeto.empower.internal.RemoteCallResult']]"
		[global::Android.Runtime.Register ("setFakePortAttachedStatus", "(IZLcom/brimeto/empower/internal/RemoteCallResult;)Z", "GetSetFakePortAttachedStatus_IZLcom_brimeto_empower_internal_RemoteCallResult_Handler")]
		public override unsafe bool SetFakePortAttachedStatus (int p0, bool p1, global::Com.Brimeto.Empower.Internal.RemoteCallResult? p2)
		{
			// Same signature as NotifyUserEnable; the two differ only in the Java method name in
			// the id and in the Register attribute.
			const string __id = "setFakePortAttachedStatus.(IZLcom/brimeto/empower/internal/RemoteCallResult;)Z";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)p2).Handle);
				// Dispatches virtually, so the Java subclass behind the handle decides the
				// returned boolean.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/class[@name='IModuleManagerService.Stub']/method[@name='setFakePortOvercurrentStatus' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='boolean'] and parameter[3][@type='com.brimeto.empower.internal.RemoteCallResult']]"
		[global::Android.Runtime.Register ("setFakePortOvercurrentStatus", "(IZLcom/brimeto/empower/internal/RemoteCallResult;)Z", "GetSetFakePortOvercurrentStatus_IZLcom_brimeto_empower_internal_RemoteCallResult_Handler")]
		public override unsafe bool SetFakePortOvercurrentStatus (int p0, bool p1, global::Com.Brimeto.Empower.Internal.RemoteCallResult? p2)
		{
			// Same signature and marshalling as SetFakePortAttachedStatus; only the Java method
			// name differs.
			const string __id = "setFakePortOvercurrentStatus.(IZLcom/brimeto/empower/internal/RemoteCallResult;)Z";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)p2).Handle);
				// Returns the Java boolean unchanged.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
				// Only p2 is a wrapper; p0 and p1 were copied into __args by value.
				global::System.GC.KeepAlive (p2);
			}
		}

	}
}
