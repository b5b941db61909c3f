/*
 * Wraps a Java object that implements the ScioHostPin interface so managed code can use it through
 * IScioHostPin, with each member forwarded over JNI. The constructor validates the handle and
 * keeps a global reference to the object's runtime class. Each method looks up its Java method ID
 * on first use, caches it in a per-instance field, and reuses it afterward. The static n_ methods
 * run the other way: they receive raw JNI handles from Java, find the managed IScioHostPin behind
 * them, and forward the call. Dispose releases the class reference before the base object is
 * disposed.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Com.Brimeto.Empower;
using Android.OS;

namespace Com.Brimeto.Empower
{
    [global::Android.Runtime.Register("com/brimeto/empower/ScioHostPin", DoNotGenerateAcw = true)]
    internal class IScioHostPinInvoker : Java.Lang.Object, IScioHostPin
    {
        /// <summary>
        /// Global reference to the runtime class of the wrapped object rather than the interface,
        /// used for every GetMethodID lookup. Zero after Dispose.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Class reference for the ScioHostPin interface itself, taken from _members. Validate
        /// tests incoming handles against it.
        /// </summary>
        static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Validate runs inside the base-constructor argument, so a handle of the wrong Java type
        /// throws InvalidCastException before the base object takes it.
        /// </summary>
        public IScioHostPinInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass returns a local reference, which is valid only in the current JNI
            // frame. It is promoted to a global reference so later calls can still use it, and the
            // local reference is then deleted at once.
            IntPtr local_ref = JNIEnv.GetObjectClass(((Java.Lang.Object)this).Handle);
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// Zero means "getChannel" has not been resolved yet for this instance.
        /// </summary>
        IntPtr id_getChannel;
        public int Channel
        {
            get
            {
                // The signature "()I" means no arguments and an int return. The lookup happens
                // only on the first read, and later reads reuse the cached ID.
                if (id_getChannel == IntPtr.Zero)
                    id_getChannel = JNIEnv.GetMethodID(class_ref, "getChannel", "()I");
                return JNIEnv.CallIntMethod(Handle, id_getChannel);
            }
        }
        static Delegate cb_getChannel;
        /// <summary>
        /// Creates the wrapper delegate around n_GetChannel on the first request and returns that
        /// same instance afterward. The static field keeps the delegate reachable so it is not
        /// collected.
        /// </summary>
        static Delegate GetGetChannelHandler()
        {
            if (cb_getChannel == null)
                cb_getChannel = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetChannel);
            return cb_getChannel;
        }

        /// <summary>
        /// Entry point for Java calling getChannel on a managed implementation. The incoming this
        /// handle is mapped to its managed peer with DoNotTransfer, because the reference belongs
        /// to the JNI caller. The value comes from that peer's Channel property.
        /// </summary>
        static int n_GetChannel(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Com.Brimeto.Empower.IScioHostPin>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Channel;
        }

        IntPtr id_getLevel;
        public bool Level
        {
            get
            {
                // "()Z" declares a boolean return, read with CallBooleanMethod.
                if (id_getLevel == IntPtr.Zero)
                    id_getLevel = JNIEnv.GetMethodID(class_ref, "getLevel", "()Z");
                return JNIEnv.CallBooleanMethod(Handle, id_getLevel);
            }
        }
        static Delegate cb_getLevel;
        static Delegate GetGetLevelHandler()
        {
            if (cb_getLevel == null)
                cb_getLevel = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_GetLevel);
            return cb_getLevel;
        }

        static bool n_GetLevel(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Com.Brimeto.Empower.IScioHostPin>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Level;
        }

        IntPtr id_addLevelListener_Lcom_brimeto_empower_ScioLevelListener_Landroid_os_Handler_;
        /// <summary>
        /// A null listener or handler is sent to Java as a null reference (IntPtr.Zero) rather than
        /// throwing.
        /// </summary>
        public unsafe void AddLevelListener(IScioLevelListener p0, global::Android.OS.Handler p1)
        {
            if (id_addLevelListener_Lcom_brimeto_empower_ScioLevelListener_Landroid_os_Handler_ == IntPtr.Zero)
                id_addLevelListener_Lcom_brimeto_empower_ScioLevelListener_Landroid_os_Handler_ = JNIEnv.GetMethodID(class_ref, "addLevelListener", "(Lcom/brimeto/empower/ScioLevelListener;Landroid/os/Handler;)V");
            // The two-slot argument buffer lives on the stack only for this call, so the Java
            // method must receive it synchronously through CallVoidMethod.
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            __args[1] = new JValue(p1 == null ? IntPtr.Zero : ((Java.Lang.Object)p1).Handle);
            JNIEnv.CallVoidMethod(Handle, id_addLevelListener_Lcom_brimeto_empower_ScioLevelListener_Landroid_os_Handler_, __args);
        }
        static Delegate cb_addLevelListener_Lcom_brimeto_empower_ScioLevelListener_Landroid_os_Handler_;
        static Delegate GetAddLevelListener_Lcom_brimeto_empower_ScioLevelListener_Landroid_os_Handler_Handler()
        {
            if (cb_addLevelListener_Lcom_brimeto_empower_ScioLevelListener_Landroid_os_Handler_ == null)
                cb_addLevelListener_Lcom_brimeto_empower_ScioLevelListener_Landroid_os_Handler_ = JNINativeWrapper.CreateDelegate((System.Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_AddLevelListener_Lcom_brimeto_empower_ScioLevelListener_Landroid_os_Handler_);
            return cb_addLevelListener_Lcom_brimeto_empower_ScioLevelListener_Landroid_os_Handler_;
        }

        static void n_AddLevelListener_Lcom_brimeto_empower_ScioLevelListener_Landroid_os_Handler_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            // Each handle is wrapped as its managed peer with DoNotTransfer, leaving the caller's
            // references untouched. The listener and handler are then passed on in the same order.
            var __this = global::Java.Lang.Object.GetObject<Com.Brimeto.Empower.IScioHostPin>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<Com.Brimeto.Empower.IScioLevelListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Handler>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.AddLevelListener(p0, p1);
        }

        IntPtr id_close;
        public unsafe void Close()
        {
            // "()V" means no arguments and no return value. The lookup works the same way for
            // close and setModeHiZ.
            if (id_close == IntPtr.Zero)
                id_close = JNIEnv.GetMethodID(class_ref, "close", "()V");
            JNIEnv.CallVoidMethod(Handle, id_close);
        }
        static Delegate cb_close;
        static Delegate GetCloseHandler()
        {
            if (cb_close == null)
                cb_close = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Close);
            return cb_close;
        }

        static void n_Close(IntPtr jnienv, IntPtr native__this)
        {
            Java.Lang.Object.GetObject<Com.Brimeto.Empower.IScioHostPin>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Close();
        }

        IntPtr id_removeLevelListener_Lcom_brimeto_empower_ScioLevelListener_;
        public unsafe void RemoveLevelListener(IScioLevelListener p0)
        {
            if (id_removeLevelListener_Lcom_brimeto_empower_ScioLevelListener_ == IntPtr.Zero)
                id_removeLevelListener_Lcom_brimeto_empower_ScioLevelListener_ = JNIEnv.GetMethodID(class_ref, "removeLevelListener", "(Lcom/brimeto/empower/ScioLevelListener;)V");
            JValue* __args = stackalloc JValue[1];
            // The same null-to-IntPtr.Zero rule as AddLevelListener applies, so removing a null
            // listener passes a null Java reference.
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            JNIEnv.CallVoidMethod(Handle, id_removeLevelListener_Lcom_brimeto_empower_ScioLevelListener_, __args);
        }
        static Delegate cb_removeLevelListener_Lcom_brimeto_empower_ScioLevelListener_;
        static Delegate GetRemoveLevelListener_Lcom_brimeto_empower_ScioLevelListener_Handler()
        {
            if (cb_removeLevelListener_Lcom_brimeto_empower_ScioLevelListener_ == null)
                cb_removeLevelListener_Lcom_brimeto_empower_ScioLevelListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_RemoveLevelListener_Lcom_brimeto_empower_ScioLevelListener_);
            return cb_removeLevelListener_Lcom_brimeto_empower_ScioLevelListener_;
        }

        static void n_RemoveLevelListener_Lcom_brimeto_empower_ScioLevelListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Brimeto.Empower.IScioHostPin>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<Com.Brimeto.Empower.IScioLevelListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RemoveLevelListener(p0);
        }

        IntPtr id_setModeHiZ;
        public unsafe void SetModeHiZ()
        {
            if (id_setModeHiZ == IntPtr.Zero)
                id_setModeHiZ = JNIEnv.GetMethodID(class_ref, "setModeHiZ", "()V");
            JNIEnv.CallVoidMethod(Handle, id_setModeHiZ);
        }
        static Delegate cb_setModeHiZ;
        static Delegate GetSetModeHiZHandler()
        {
            if (cb_setModeHiZ == null)
                cb_setModeHiZ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_SetModeHiZ);
            return cb_setModeHiZ;
        }

        static void n_SetModeHiZ(IntPtr jnienv, IntPtr native__this)
        {
            Java.Lang.Object.GetObject<Com.Brimeto.Empower.IScioHostPin>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetModeHiZ();
        }

        IntPtr id_setModeInput_Ljava_lang_String_ZZ;
        public unsafe void SetModeInput(string p0, bool p1, bool p2)
        {
            if (id_setModeInput_Ljava_lang_String_ZZ == IntPtr.Zero)
                id_setModeInput_Ljava_lang_String_ZZ = JNIEnv.GetMethodID(class_ref, "setModeInput", "(Ljava/lang/String;ZZ)V");
            // p0 becomes a new local Java string reference for the call, and it is deleted once
            // CallVoidMethod returns.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(native_p0);
            // Both booleans go in as jboolean values to match the two Z entries in the
            // "(Ljava/lang/String;ZZ)V" signature, keeping their order.
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            JNIEnv.CallVoidMethod(Handle, id_setModeInput_Ljava_lang_String_ZZ, __args);
            JNIEnv.DeleteLocalRef(native_p0);
        }
        static Delegate cb_setModeInput_Ljava_lang_String_ZZ;
        static Delegate GetSetModeInput_Ljava_lang_String_ZZHandler()
        {
            if (cb_setModeInput_Ljava_lang_String_ZZ == null)
                cb_setModeInput_Ljava_lang_String_ZZ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, bool, bool>)n_SetModeInput_Ljava_lang_String_ZZ);
            return cb_setModeInput_Ljava_lang_String_ZZ;
        }

        static void n_SetModeInput_Ljava_lang_String_ZZ(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, bool p2)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Brimeto.Empower.IScioHostPin>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java string is converted to a .NET string without taking ownership of the
            // caller's reference.
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetModeInput(p0, p1, p2);
        }

        IntPtr id_setModeOutput_Z;
        public unsafe void SetModeOutput(bool p0)
        {
            if (id_setModeOutput_Z == IntPtr.Zero)
                id_setModeOutput_Z = JNIEnv.GetMethodID(class_ref, "setModeOutput", "(Z)V");
            JValue* __args = stackalloc JValue[1];
            // "(Z)V" takes a single boolean. SetOutputLevel below uses the same one-boolean shape
            // with a different method name.
            __args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(Handle, id_setModeOutput_Z, __args);
        }
        static Delegate cb_setModeOutput_Z;
        static Delegate GetSetModeOutput_ZHandler()
        {
            if (cb_setModeOutput_Z == null)
                cb_setModeOutput_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_SetModeOutput_Z);
            return cb_setModeOutput_Z;
        }

        static void n_SetModeOutput_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            Java.Lang.Object.GetObject<Com.Brimeto.Empower.IScioHostPin>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetModeOutput(p0);
        }

        IntPtr id_setOutputLevel_Z;
        public unsafe void SetOutputLevel(bool p0)
        {
            if (id_setOutputLevel_Z == IntPtr.Zero)
                id_setOutputLevel_Z = JNIEnv.GetMethodID(class_ref, "setOutputLevel", "(Z)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(Handle, id_setOutputLevel_Z, __args);
        }
        static Delegate cb_setOutputLevel_Z;
        static Delegate GetSetOutputLevel_ZHandler()
        {
            if (cb_setOutputLevel_Z == null)
                cb_setOutputLevel_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_SetOutputLevel_Z);
            return cb_setOutputLevel_Z;
        }

        static void n_SetOutputLevel_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            Java.Lang.Object.GetObject<Com.Brimeto.Empower.IScioHostPin>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetOutputLevel(p0);
        }

        /// <summary>
        /// Member table keyed by the Java interface name. It backs java_class_ref, JniPeerMembers
        /// and ThresholdType.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/brimeto/empower/ScioHostPin", typeof(IScioHostPinInvoker));

        /// <summary>
        /// Returns the managed object bound to handle. transfer decides whether the returned
        /// wrapper takes over the JNI reference.
        /// </summary>
        public static IScioHostPin GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IScioHostPin>(handle, transfer);
        }

        static IntPtr Validate(IntPtr handle)
        {
            // The error message names the handle's actual Java class alongside the expected
            // interface name.
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.brimeto.empower.ScioHostPin"));
            return handle;
        }

        /// <summary>
        /// The global class reference is deleted only if it is still set, and zeroing it afterward
        /// makes a repeated Dispose skip the delete. The base class then releases the object's own
        /// handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Reports the runtime class saved by the constructor rather than the interface's class.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return this.class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }
    }
}
