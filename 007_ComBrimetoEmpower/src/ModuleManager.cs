/*
 * Exposes a Java module-manager class to C# by forwarding each call over JNI. Each method packs
 * its arguments into a stack-allocated JniArgumentValue array, names the Java method by a
 * "name.signature" string, and converts the Java result back into a managed object. The only
 * constructor wraps an existing Java handle. Static AcquireInstance and ReleaseInstance take a
 * status callback; the instance methods cover per-bay module listeners, claiming a module, status
 * and property queries, and overcurrent listeners. The nested hardware class also works in
 * reverse: its n_ callbacks let Java reach managed overrides, and the Overcurrent event turns the
 * overcurrent listener pair into a C# event.
 */
using Android.Content;
using Android.Hardware.Usb;
using Android.OS;
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Brimeto.Empower {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleManager']"
    [global::Android.Runtime.Register ("com/brimeto/empower/ModuleManager", DoNotGenerateAcw=true)]
    public sealed class ModuleManager : global::Java.Lang.Object {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleManager']/field[@name='PERMISSION_ACCESS_MODULE_MANAGER']"
        [Register ("PERMISSION_ACCESS_MODULE_MANAGER")]
        public const string PermissionAccessModuleManager = "com.brimeto.empower.permission.ACCESS_MODULE_MANAGER";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleManager']/field[@name='PERMISSION_CLAIM_MODULE']"
        [Register ("PERMISSION_CLAIM_MODULE")]
        public const string PermissionClaimModule = "com.brimeto.empower.permission.CLAIM_MODULE";

        /// <summary>
        /// Shared by every call in the outer class: it binds the JNI class name to this managed
        /// type and caches the method IDs that the __id strings resolve to, so each Java method is
        /// looked up once and reused.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/brimeto/empower/ModuleManager", typeof (ModuleManager));

        /// <summary>
        /// Raw JNI class handle of the Java class, for other binding code in the assembly that
        /// needs the jclass directly.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returning the cached member table makes the base Java.Lang.Object machinery resolve
        /// methods against this class rather than a base class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Threshold class and type let the runtime tell whether an instance is exactly this bound
        /// type or a managed subclass, which decides whether virtual calls go through normal
        /// dispatch.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer tells the runtime whether this wrapper now owns
        /// the JNI reference and must release it, or only borrows it.
        /// </summary>
        internal ModuleManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleManager']/method[@name='acquireInstance' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.brimeto.empower.ModuleManagerStatusCallback']]"
        [Register ("acquireInstance", "(Landroid/content/Context;Lcom/brimeto/empower/ModuleManagerStatusCallback;)Z", "")]
        public static unsafe bool AcquireInstance (global::Android.Content.Context p0, global::Com.Brimeto.Empower.IModuleManagerStatusCallback p1)
        {
            // The JNI signature in the id encodes the argument and return types: here a Context
            // and a callback object in, and Z, a Java boolean, out.
            const string __id = "acquireInstance.(Landroid/content/Context;Lcom/brimeto/empower/ModuleManagerStatusCallback;)Z";
            try {
                var __args = stackalloc JniArgumentValue [2];
                // A null managed argument becomes IntPtr.Zero, which the Java method receives as
                // null; the cast to Java.Lang.Object is what exposes the JNI handle of an
                // interface-typed value.
                __args [0] = new JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                // Static call: no instance is involved, so only the class and the argument array
                // are passed.
                var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
                return __rm;
            } finally {
                // Keeping both arguments reachable until the call returns stops a collection or
                // finalizer from releasing their JNI handles while Java may still be reading them;
                // the finally block runs even when the Java call throws.
                global::System.GC.KeepAlive (p0);
                global::System.GC.KeepAlive (p1);
            }
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleManager.EmpowerHardware']"
        [global::Android.Runtime.Register ("com/brimeto/empower/ModuleManager$EmpowerHardware", DoNotGenerateAcw=true)]
        public class EmpowerHardware : global::Java.Lang.Object {

            /// <summary>
            /// Separate member table for the nested class, because its methods belong to a
            /// different JNI class, the one named with the $ inner-class separator.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/brimeto/empower/ModuleManager$EmpowerHardware", typeof (EmpowerHardware));

            /// <summary>
            /// Same role as the outer class_ref, but for the nested JNI class.
            /// </summary>
            internal static IntPtr class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Protected, so besides wrapping handles it can only be reached from subclasses, which
            /// are what the n_ callbacks below dispatch into.
            /// </summary>
            protected EmpowerHardware (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Cached delegate that Java uses to call into managed code; it is built on first
            /// request and then reused for the lifetime of the process.
            /// </summary>
            static Delegate? cb_setFakeGlobalOvercurrent_Z;

            /// <summary>
            /// The runtime looks this method up by the name given in the Register attribute on
            /// SetFakeGlobalOvercurrent and uses the returned delegate when it registers the native
            /// method.
            /// </summary>
            static Delegate GetSetFakeGlobalOvercurrent_ZHandler ()
            {
                // CreateDelegate wraps the static callback with the runtime's exception
                // marshaling, so a managed exception is passed back to Java instead of unwinding
                // through native frames.
                if (cb_setFakeGlobalOvercurrent_Z == null)
                    cb_setFakeGlobalOvercurrent_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_Z) n_SetFakeGlobalOvercurrent_Z);
                return cb_setFakeGlobalOvercurrent_Z;
            }

            /// <summary>
            /// Entry point for calls made from Java: jnienv and native__this are raw JNI pointers,
            /// and the boolean arrives already converted from the JNI Z argument.
            /// </summary>
            static bool n_SetFakeGlobalOvercurrent_Z (IntPtr jnienv, IntPtr native__this, bool p0)
            {
                // DoNotTransfer because the reference belongs to the Java caller; the returned
                // wrapper borrows it and must not delete it.
                global::Com.Brimeto.Empower.ModuleManager.EmpowerHardware? __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.ModuleManager.EmpowerHardware> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Dispatches to the virtual method, so a managed override runs when Java calls
                // this method on a managed subclass.
                return __this.SetFakeGlobalOvercurrent (p0);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleManager.EmpowerHardware']/method[@name='setFakeGlobalOvercurrent' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register ("setFakeGlobalOvercurrent", "(Z)Z", "GetSetFakeGlobalOvercurrent_ZHandler")]
            public virtual unsafe bool SetFakeGlobalOvercurrent (bool p0)
            {
                // "(Z)Z": one boolean argument and a boolean result.
                const string __id = "setFakeGlobalOvercurrent.(Z)Z";
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0);
                // InvokeVirtualBooleanMethod uses the threshold type: for this exact type it
                // dispatches virtually, while for a managed subclass calling the base it invokes
                // the Java implementation non-virtually so the managed override is not entered
                // again.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
                return __rm;
            }

            /// <summary>
            /// Same lazily built callback delegate as above, for the int-plus-boolean setter that
            /// attaches a module.
            /// </summary>
            static Delegate? cb_setFakeModuleAttach_IZ;

            static Delegate GetSetFakeModuleAttach_IZHandler ()
            {
                // The cast to the PPIZ_Z delegate type fixes the native shape of the callback: two
                // pointers, an int and a boolean in, a boolean out.
                if (cb_setFakeModuleAttach_IZ == null)
                    cb_setFakeModuleAttach_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_Z) n_SetFakeModuleAttach_IZ);
                return cb_setFakeModuleAttach_IZ;
            }

            /// <summary>
            /// Java-to-managed bridge for SetFakeModuleAttach; the int and boolean arrive in the
            /// same order as in the Java signature.
            /// </summary>
            static bool n_SetFakeModuleAttach_IZ (IntPtr jnienv, IntPtr native__this, int p0, bool p1)
            {
                // The wrapper borrows the caller's reference; taking ownership here would delete a
                // reference Java still holds.
                global::Com.Brimeto.Empower.ModuleManager.EmpowerHardware? __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.ModuleManager.EmpowerHardware> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return __this.SetFakeModuleAttach (p0, p1);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleManager.EmpowerHardware']/method[@name='setFakeModuleAttach' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
            [Register ("setFakeModuleAttach", "(IZ)Z", "GetSetFakeModuleAttach_IZHandler")]
            public virtual unsafe bool SetFakeModuleAttach (int p0, bool p1)
            {
                // "(IZ)Z": an int, then a boolean, returning a boolean. The array order below has
                // to match this order.
                const string __id = "setFakeModuleAttach.(IZ)Z";
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (p1);
                // Virtual-aware call, so a managed subclass that calls base reaches the Java
                // implementation and not itself.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
                return __rm;
            }

            /// <summary>
            /// Callback delegate for the module-overcurrent setter; it has the same shape as the
            /// attach callback but is cached in its own field.
            /// </summary>
            static Delegate? cb_setFakeModuleOvercurrent_IZ;

            static Delegate GetSetFakeModuleOvercurrent_IZHandler ()
            {
                // Reuses the PPIZ_Z delegate type, since this Java method has the same (IZ)Z
                // signature as setFakeModuleAttach.
                if (cb_setFakeModuleOvercurrent_IZ == null)
                    cb_setFakeModuleOvercurrent_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_Z) n_SetFakeModuleOvercurrent_IZ);
                return cb_setFakeModuleOvercurrent_IZ;
            }

            /// <summary>
            /// Called from Java; it resolves the wrapper for native__this and forwards both
            /// arguments unchanged.
            /// </summary>
            static bool n_SetFakeModuleOvercurrent_IZ (IntPtr jnienv, IntPtr native__this, int p0, bool p1)
            {
                // Borrowed reference: the Java caller keeps ownership.
                global::Com.Brimeto.Empower.ModuleManager.EmpowerHardware? __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.ModuleManager.EmpowerHardware> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return __this.SetFakeModuleOvercurrent (p0, p1);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleManager.EmpowerHardware']/method[@name='setFakeModuleOvercurrent' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
            [Register ("setFakeModuleOvercurrent", "(IZ)Z", "GetSetFakeModuleOvercurrent_IZHandler")]
            public virtual unsafe bool SetFakeModuleOvercurrent (int p0, bool p1)
            {
                // Same (IZ)Z shape as the attach setter; only the method name differs, so the id
                // string alone selects which Java method runs.
                const string __id = "setFakeModuleOvercurrent.(IZ)Z";
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (p1);
                // The boolean returned from Java is passed back to the caller unchanged.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
                return __rm;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleManager']/method[@name='addModuleListener' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.brimeto.empower.ModuleListener'] and parameter[3][@type='android.os.Handler']]"
        [Register ("addModuleListener", "(ILcom/brimeto/empower/ModuleListener;Landroid/os/Handler;)V", "")]
        public unsafe void AddModuleListener (int p0, global::Com.Brimeto.Empower.IModuleListener? p1, global::Android.OS.Handler? p2)
        {
            // "V" return means no value comes back; the id names an int, a listener and an Android
            // Handler as arguments.
            const string __id = "addModuleListener.(ILcom/brimeto/empower/ModuleListener;Landroid/os/Handler;)V";
            var __args = stackalloc JniArgumentValue [3];
            // Value-type arguments such as the int are copied straight into the array, so they
            // need no KeepAlive; only the reference arguments below do.
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
            __args [2] = new JniArgumentValue ((p2 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
            try {
                // Abstract in the Java class, so the call always dispatches to the Java runtime
                // object's implementation rather than a specific class.
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // The listener and handler must stay reachable until Java has the reference,
                // otherwise their handles could be released mid-call.
                global::System.GC.KeepAlive (p1);
                global::System.GC.KeepAlive (p2);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleManager']/method[@name='addOvercurrentListener' and count(parameter)=2 and parameter[1][@type='com.brimeto.empower.OvercurrentListener'] and parameter[2][@type='android.os.Handler']]"
        [Register ("addOvercurrentListener", "(Lcom/brimeto/empower/OvercurrentListener;Landroid/os/Handler;)V", "")]
        public unsafe void AddOvercurrentListener (global::Com.Brimeto.Empower.IOvercurrentListener? p0, global::Android.OS.Handler? p1)
        {
            // Listener and Handler both become Java null when null is passed.
            const string __id = "addOvercurrentListener.(Lcom/brimeto/empower/OvercurrentListener;Landroid/os/Handler;)V";
            var __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
            try {
                // Void call; anything the Java side does with the listener is not visible here.
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // Keeps the listener wrapper reachable for the duration of the JNI call.
                global::System.GC.KeepAlive (p0);
                global::System.GC.KeepAlive (p1);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleManager']/method[@name='claimModule' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.brimeto.empower.ModulePowerExtension']]"
        [Register ("claimModule", "(ILjava/lang/String;Lcom/brimeto/empower/ModulePowerExtension;)Lcom/brimeto/empower/AgentAdapter;", "")]
        public unsafe global::Com.Brimeto.Empower.IAgentAdapter? ClaimModule (int p0, string? p1, global::Com.Brimeto.Empower.IModulePowerExtension? p2)
        {
            // Returns an object: the L...; after the closing parenthesis names the Java result
            // type that is wrapped as IAgentAdapter.
            const string __id = "claimModule.(ILjava/lang/String;Lcom/brimeto/empower/ModulePowerExtension;)Lcom/brimeto/empower/AgentAdapter;";
            // A C# string has no JNI handle, so a Java String is created as a local reference; a
            // null string gives a null reference.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            var __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue (native_p1);
            __args [2] = new JniArgumentValue ((p2 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
            try {
                // The result is a raw local reference that must be wrapped or released before this
                // method returns.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                // TransferLocalRef gives ownership of the local reference to the wrapper, so it is
                // released once wrapped; a null Java result comes back as null.
                return global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.IAgentAdapter?> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deletes the temporary Java String in the finally block, so it is freed even when
                // the call throws; leaving local references behind can exhaust the JNI local
                // reference table in long-running threads.
                JNIEnv.DeleteLocalRef (native_p1);
                global::System.GC.KeepAlive (p2);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleManager']/method[@name='getModuleBayIndex' and count(parameter)=1 and parameter[1][@type='android.hardware.usb.UsbDevice']]"
        [Register ("getModuleBayIndex", "(Landroid/hardware/usb/UsbDevice;)I", "")]
        public unsafe int GetModuleBayIndex (global::Android.Hardware.Usb.UsbDevice? p0)
        {
            // Takes a UsbDevice and returns I, a Java int, as the bay index.
            const string __id = "getModuleBayIndex.(Landroid/hardware/usb/UsbDevice;)I";
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            try {
                // The int returned from Java is passed through as is; no value is treated
                // specially here.
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
                return __rm;
            } finally {
                // Keeps the UsbDevice wrapper alive until Java has finished with its handle.
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleManager']/method[@name='getModuleProperties' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("getModuleProperties", "(I)Ljava/util/HashMap;", "")]
        public unsafe global::System.Collections.Generic.IDictionary<string, string>? GetModuleProperties (int p0)
        {
            // The Java method returns a HashMap of strings; the managed signature exposes it as
            // IDictionary.
            const string __id = "getModuleProperties.(I)Ljava/util/HashMap;";
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
            // FromJniHandle wraps the Java map rather than copying it, taking over the local
            // reference; reads through the dictionary go back to the Java map.
            return Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleManager']/method[@name='getModuleStatus' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("getModuleStatus", "(I)Lcom/brimeto/empower/ModuleStatus;", "")]
        public unsafe global::Com.Brimeto.Empower.ModuleStatus? GetModuleStatus (int p0)
        {
            // Only an int is passed, so no KeepAlive or try/finally is needed.
            const string __id = "getModuleStatus.(I)Lcom/brimeto/empower/ModuleStatus;";
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
            // Ownership of the returned local reference moves to the ModuleStatus wrapper.
            return global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.ModuleStatus?> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleManager']/method[@name='notifyUserEnable' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
        [Register ("notifyUserEnable", "(IZ)V", "")]
        public unsafe void NotifyUserEnable (int p0, bool p1)
        {
            // Two value arguments: an int and a boolean, matching (IZ)V.
            const string __id = "notifyUserEnable.(IZ)V";
            var __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue (p1);
            // No reference arguments, so nothing has to be kept alive after the call.
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleManager']/method[@name='releaseInstance' and count(parameter)=1 and parameter[1][@type='com.brimeto.empower.ModuleManagerStatusCallback']]"
        [Register ("releaseInstance", "(Lcom/brimeto/empower/ModuleManagerStatusCallback;)V", "")]
        public static unsafe void ReleaseInstance (global::Com.Brimeto.Empower.IModuleManagerStatusCallback? p0)
        {
            // Static counterpart of AcquireInstance; it takes the callback but no Context.
            const string __id = "releaseInstance.(Lcom/brimeto/empower/ModuleManagerStatusCallback;)V";
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // InvokeVoidMethod on the static table: there is no instance to dispatch on.
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                // Keeps the callback wrapper reachable until Java has received its handle.
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleManager']/method[@name='removeModuleListener' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.brimeto.empower.ModuleListener']]"
        [Register ("removeModuleListener", "(ILcom/brimeto/empower/ModuleListener;)V", "")]
        public unsafe void RemoveModuleListener (int p0, global::Com.Brimeto.Empower.IModuleListener? p1)
        {
            // Takes the same int plus listener as AddModuleListener, without the Handler.
            const string __id = "removeModuleListener.(ILcom/brimeto/empower/ModuleListener;)V";
            var __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
            try {
                // Abstract-style dispatch to the Java object's implementation.
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // Only the listener is a reference argument, so only it is kept alive.
                global::System.GC.KeepAlive (p1);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleManager']/method[@name='removeOvercurrentListener' and count(parameter)=1 and parameter[1][@type='com.brimeto.empower.OvercurrentListener']]"
        [Register ("removeOvercurrentListener", "(Lcom/brimeto/empower/OvercurrentListener;)V", "")]
        public unsafe void RemoveOvercurrentListener (global::Com.Brimeto.Empower.IOvercurrentListener? p0)
        {
            // Takes the listener alone; a null argument is passed to Java as null.
            const string __id = "removeOvercurrentListener.(Lcom/brimeto/empower/OvercurrentListener;)V";
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            try {
                // Dispatches to the Java implementation of removeOvercurrentListener.
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // Keeps the listener wrapper alive until the call completes.
                global::System.GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// All C# handlers share one listener implementor held in
        /// weak_implementor_AddOvercurrentListener, rather than registering one Java listener per
        /// handler.
        /// </summary>
        public event EventHandler<global::Com.Brimeto.Empower.OvercurrentEventArgs> Overcurrent {
            add {
                // If no live implementor exists, EventHelper builds one with
                // __CreateIOvercurrentListenerImplementor and registers it through the helper
                // below; the handler is then added to that implementor's Handler delegate.
                global::Java.Interop.EventHelper.AddEventHandler<global::Com.Brimeto.Empower.IOvercurrentListener, global::Com.Brimeto.Empower.IOvercurrentListenerImplementor> (ref weak_implementor_AddOvercurrentListener, __CreateIOvercurrentListenerImplementor, AddOvercurrentListener_Event_With_Handler_Helper, __h => __h.Handler += value);
            }
            remove {
                // Removes the handler; once __IsEmpty reports no handlers left, the implementor is
                // passed to RemoveOvercurrentListener and the weak reference is cleared.
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Brimeto.Empower.IOvercurrentListener, global::Com.Brimeto.Empower.IOvercurrentListenerImplementor> (ref weak_implementor_AddOvercurrentListener, global::Com.Brimeto.Empower.IOvercurrentListenerImplementor.__IsEmpty, RemoveOvercurrentListener, __h => __h.Handler -= value);
            }
        }

        /// <summary>
        /// Adapts the two-argument AddOvercurrentListener to the one-argument shape EventHelper
        /// expects, passing no Handler.
        /// </summary>
        private void AddOvercurrentListener_Event_With_Handler_Helper (global::Com.Brimeto.Empower.IOvercurrentListener value) =>
            AddOvercurrentListener (value, null);

        /// <summary>
        /// Weak, so this wrapper does not by itself keep the shared implementor alive.
        /// </summary>
        System.WeakReference? weak_implementor_AddOvercurrentListener;
        /// <summary>
        /// The implementor receives this instance when it is created, for use as the sender of
        /// raised events.
        /// </summary>
        private global::Com.Brimeto.Empower.IOvercurrentListenerImplementor __CreateIOvercurrentListenerImplementor () => 
            new IOvercurrentListenerImplementor (this);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleManager']/method[@name='getEmpowerHardwareForTesting' and count(parameter)=0]"
        public unsafe global::Com.Brimeto.Empower.ModuleManager.EmpowerHardware? EmpowerHardwareForTesting {
            // Exposed as a property because the Java getter takes no arguments, so the argument
            // pointer is null.
            [Register ("getEmpowerHardwareForTesting", "()Lcom/brimeto/empower/ModuleManager$EmpowerHardware;", "")]
            get {
                // The $ in the return type names the nested Java class, so the result is wrapped
                // as the nested hardware type.
                const string __id = "getEmpowerHardwareForTesting.()Lcom/brimeto/empower/ModuleManager$EmpowerHardware;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // The wrapper takes over the local reference; a null Java result yields null.
                return global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.ModuleManager.EmpowerHardware?> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleManager']/method[@name='getModuleBayCount' and count(parameter)=0]"
        public unsafe int ModuleBayCount {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleManager']/method[@name='getModuleBayCount' and count(parameter)=0]"
            [Register ("getModuleBayCount", "()I", "")]
            get {
                // "()I": no arguments and an int result.
                const string __id = "getModuleBayCount.()I";
                // Null is passed for the arguments since the getter takes none.
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
                return __rm;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleManager']/method[@name='getOvercurrentStatus' and count(parameter)=0]"
        public unsafe bool OvercurrentStatus {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleManager']/method[@name='getOvercurrentStatus' and count(parameter)=0]"
            [Register ("getOvercurrentStatus", "()Z", "")]
            get {
                // "()Z": no arguments and a boolean result.
                const string __id = "getOvercurrentStatus.()Z";
                // Each read of the property makes a fresh JNI call; nothing is cached on the
                // managed side.
                var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
                return __rm;
            }
        }
    }
}
