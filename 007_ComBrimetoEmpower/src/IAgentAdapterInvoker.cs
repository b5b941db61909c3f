/*
 * Lets managed code call a Java object that implements the AgentAdapter interface, and lets Java
 * call back into a managed implementation of it. Each interface member has two halves: the public
 * member looks up its Java method ID on first use against the instance's runtime class and invokes
 * it through JNIEnv, packing arguments into a stack array of JValue; the static n_ method receives
 * a JNI call, resolves the managed object behind native__this and forwards to the same member. A
 * static cb_ field caches the wrapped n_ delegate, which its Get…Handler method creates on first
 * request. Every method ID is resolved from the global class reference that the constructor
 * creates, and Dispose releases that reference.
 */
using System;
using Android.OS;
using Android.Runtime;
using System.Collections.Generic;

namespace Com.Brimeto.Empower
{
    /// <summary>
    /// Register maps this invoker to the Java AgentAdapter type; DoNotGenerateAcw means no Java
    /// callable wrapper class is created for it, as it only wraps existing Java objects.
    /// </summary>
    [global::Android.Runtime.Register("com/brimeto/empower/AgentAdapter", DoNotGenerateAcw = true)]
    internal class IAgentAdapterInvoker : global::Java.Lang.Object, Com.Brimeto.Empower.IAgentAdapter
    {
        /// <summary>
        /// Global reference to the runtime Java class of the wrapped object, which can be a
        /// concrete class rather than the interface; every per-instance method ID is looked up on
        /// it, and this instance owns it until Dispose.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Returns the managed view of a Java handle typed as IAgentAdapter; new hides the base
        /// GetObject, and transfer says who frees the incoming reference.
        /// </summary>
        public static new Com.Brimeto.Empower.IAgentAdapter GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<Com.Brimeto.Empower.IAgentAdapter>(handle, transfer);
        }

        /// <summary>
        /// Runs inside the constructor's base(...) call, so the type check happens before the base
        /// class takes the handle; an object that is not an AgentAdapter instance gives
        /// InvalidCastException naming its actual Java class.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.brimeto.empower.AgentAdapter"));
            return handle;
        }

        /// <summary>
        /// Deletes the global class reference and zeroes the field before base disposal, so a
        /// second Dispose finds zero and does not delete it twice.
        /// </summary>
        protected override void Dispose(bool disposing)
        {

            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IAgentAdapterInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass returns a local reference valid only in the current JNI frame, so it
            // is promoted to a global reference for this object's lifetime and the local one is
            // freed at once.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// Shared by all instances: the wrapped callback delegate, built once by the handler below
        /// and kept reachable by this static field.
        /// </summary>
        static Delegate cb_getModuleBayIndex;
        /// <summary>
        /// Cached per instance because it is resolved against this instance's class_ref; zero means
        /// not looked up yet.
        /// </summary>
        IntPtr id_getModuleBayIndex;

        /// <summary>
        /// Returns the delegate for Java-to-managed calls of getModuleBayIndex, wrapping
        /// n_GetModuleBayIndex with JNINativeWrapper so managed exceptions are handled at the JNI
        /// boundary.
        /// </summary>
        static Delegate GetGetModuleBayIndexHandler()
        {
            if (cb_getModuleBayIndex == null)
                cb_getModuleBayIndex = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetModuleBayIndex));
            return cb_getModuleBayIndex;
        }

        /// <summary>
        /// native__this is resolved with DoNotTransfer because the reference belongs to the JNI
        /// caller; the property value goes back as a plain jint.
        /// </summary>
        static int n_GetModuleBayIndex(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Brimeto.Empower.IAgentAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ModuleBayIndex;
        }

        /// <summary>
        /// Calls getModuleBayIndex()I; the first read pays for GetMethodID, later reads reuse the
        /// cached ID.
        /// </summary>
        public int ModuleBayIndex
        {
            get
            {
                if (id_getModuleBayIndex == IntPtr.Zero)
                    id_getModuleBayIndex = JNIEnv.GetMethodID(class_ref, "getModuleBayIndex", "()I");
                return JNIEnv.CallIntMethod(Handle, id_getModuleBayIndex);
            }
        }
        static Delegate cb_getStatus;
        IntPtr id_getStatus;

        static Delegate GetGetStatusHandler()
        {
            if (cb_getStatus == null)
                cb_getStatus = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetStatus));
            return cb_getStatus;
        }

        /// <summary>
        /// The ModuleStatus goes back to Java as a new local reference, which the JNI caller then
        /// owns.
        /// </summary>
        static IntPtr n_GetStatus(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Brimeto.Empower.IAgentAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.Status);
        }

        public Com.Brimeto.Empower.ModuleStatus Status
        {
            get
            {
                if (id_getStatus == IntPtr.Zero)
                    id_getStatus = JNIEnv.GetMethodID(class_ref, "getStatus", "()Lcom/brimeto/empower/ModuleStatus;");
                // TransferLocalRef lets the wrapper take over the local reference from
                // CallObjectMethod, so no separate DeleteLocalRef is needed; a Java null gives a
                // null ModuleStatus.
                return global::Java.Lang.Object.GetObject<Com.Brimeto.Empower.ModuleStatus>(JNIEnv.CallObjectMethod(Handle, id_getStatus), JniHandleOwnership.TransferLocalRef);
            }
        }
        static Delegate cb_addScioConfigurationListener_Lcom_brimeto_empower_ScioConfigurationListener_Landroid_os_Handler_;
        IntPtr id_addScioConfigurationListener_Lcom_brimeto_empower_ScioConfigurationListener_Landroid_os_Handler_;

        static Delegate GetAddScioConfigurationListener_Lcom_brimeto_empower_ScioConfigurationListener_Landroid_os_Handler_Handler()
        {
            if (cb_addScioConfigurationListener_Lcom_brimeto_empower_ScioConfigurationListener_Landroid_os_Handler_ == null)
                cb_addScioConfigurationListener_Lcom_brimeto_empower_ScioConfigurationListener_Landroid_os_Handler_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_AddScioConfigurationListener_Lcom_brimeto_empower_ScioConfigurationListener_Landroid_os_Handler_));
            return cb_addScioConfigurationListener_Lcom_brimeto_empower_ScioConfigurationListener_Landroid_os_Handler_;
        }

        /// <summary>
        /// Both arguments are wrapped without taking ownership; a Java null arrives as IntPtr.Zero
        /// and becomes null.
        /// </summary>
        static void n_AddScioConfigurationListener_Lcom_brimeto_empower_ScioConfigurationListener_Landroid_os_Handler_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Brimeto.Empower.IAgentAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<Com.Brimeto.Empower.IScioConfigurationListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Handler>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.AddScioConfigurationListener(p0, p1);
        }

        public unsafe void AddScioConfigurationListener(Com.Brimeto.Empower.IScioConfigurationListener p0, global::Android.OS.Handler p1)
        {
            if (id_addScioConfigurationListener_Lcom_brimeto_empower_ScioConfigurationListener_Landroid_os_Handler_ == IntPtr.Zero)
                id_addScioConfigurationListener_Lcom_brimeto_empower_ScioConfigurationListener_Landroid_os_Handler_ = JNIEnv.GetMethodID(class_ref, "addScioConfigurationListener", "(Lcom/brimeto/empower/ScioConfigurationListener;Landroid/os/Handler;)V");
            // Arguments sit in a stack array sized to the Java signature, two here, in parameter
            // order.
            JValue* __args = stackalloc JValue[2];
            // The listener must be a Java.Lang.Object at run time for this cast to succeed; null
            // is passed to Java as a null reference.
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args[1] = new JValue(p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
            JNIEnv.CallVoidMethod(Handle, id_addScioConfigurationListener_Lcom_brimeto_empower_ScioConfigurationListener_Landroid_os_Handler_, __args);
        }

        static Delegate cb_clearProperties;
        IntPtr id_clearProperties;

        static Delegate GetClearPropertiesHandler()
        {
            if (cb_clearProperties == null)
                cb_clearProperties = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_ClearProperties));
            return cb_clearProperties;
        }

        static void n_ClearProperties(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Brimeto.Empower.IAgentAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ClearProperties();
        }

        public void ClearProperties()
        {
            if (id_clearProperties == IntPtr.Zero)
                id_clearProperties = JNIEnv.GetMethodID(class_ref, "clearProperties", "()V");
            // No arguments, so CallVoidMethod is used without a JValue array.
            JNIEnv.CallVoidMethod(Handle, id_clearProperties);
        }

        static Delegate cb_getScioConfigurations_I;
        IntPtr id_getScioConfigurations_I;

        static Delegate GetGetScioConfigurations_IHandler()
        {
            if (cb_getScioConfigurations_I == null)
                cb_getScioConfigurations_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_L(n_GetScioConfigurations_I));
            return cb_getScioConfigurations_I;
        }

        static IntPtr n_GetScioConfigurations_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Brimeto.Empower.IAgentAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewArray copies the managed array into a new Java array and returns a local
            // reference for Java to own; three ScioConfiguration entries become a Java array of
            // length 3 holding their handles.
            return JNIEnv.NewArray<Com.Brimeto.Empower.ScioConfiguration>(__this.GetScioConfigurations(p0));
        }

        public unsafe Com.Brimeto.Empower.ScioConfiguration[] GetScioConfigurations(int p0)
        {
            if (id_getScioConfigurations_I == IntPtr.Zero)
                id_getScioConfigurations_I = JNIEnv.GetMethodID(class_ref, "getScioConfigurations", "(I)[Lcom/brimeto/empower/ScioConfiguration;");
            JValue* __args = stackalloc JValue[1];
            // A primitive jint needs no reference cleanup after the call.
            __args[0] = new JValue(p0);
            // GetArray builds a managed ScioConfiguration array from the Java array and, with
            // TransferLocalRef, releases the returned local reference; the element type is passed
            // explicitly because GetArray returns an untyped Array that is then cast.
            return (Com.Brimeto.Empower.ScioConfiguration[]) JNIEnv.GetArray(JNIEnv.CallObjectMethod(Handle, id_getScioConfigurations_I, __args), JniHandleOwnership.TransferLocalRef, typeof(Com.Brimeto.Empower.ScioConfiguration));
        }

        static Delegate cb_notifyAgentEnable_Z;
        IntPtr id_notifyAgentEnable_Z;

        static Delegate GetNotifyAgentEnable_ZHandler()
        {
            if (cb_notifyAgentEnable_Z == null)
                cb_notifyAgentEnable_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_NotifyAgentEnable_Z));
            return cb_notifyAgentEnable_Z;
        }

        static void n_NotifyAgentEnable_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Brimeto.Empower.IAgentAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.NotifyAgentEnable(p0);
        }

        public unsafe void NotifyAgentEnable(bool p0)
        {
            if (id_notifyAgentEnable_Z == IntPtr.Zero)
                id_notifyAgentEnable_Z = JNIEnv.GetMethodID(class_ref, "notifyAgentEnable", "(Z)V");
            JValue* __args = stackalloc JValue[1];
            // The bool travels as a jboolean to match the (Z)V signature.
            __args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(Handle, id_notifyAgentEnable_Z, __args);
        }

        static Delegate cb_notifyUnrecoverableError_Lcom_brimeto_empower_ModuleStatus_ErrorCode_Ljava_lang_String_;
        IntPtr id_notifyUnrecoverableError_Lcom_brimeto_empower_ModuleStatus_ErrorCode_Ljava_lang_String_;

        static Delegate GetNotifyUnrecoverableError_Lcom_brimeto_empower_ModuleStatus_ErrorCode_Ljava_lang_String_Handler()
        {
            if (cb_notifyUnrecoverableError_Lcom_brimeto_empower_ModuleStatus_ErrorCode_Ljava_lang_String_ == null)
                cb_notifyUnrecoverableError_Lcom_brimeto_empower_ModuleStatus_ErrorCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_NotifyUnrecoverableError_Lcom_brimeto_empower_ModuleStatus_ErrorCode_Ljava_lang_String_));
            return cb_notifyUnrecoverableError_Lcom_brimeto_empower_ModuleStatus_ErrorCode_Ljava_lang_String_;
        }

        static void n_NotifyUnrecoverableError_Lcom_brimeto_empower_ModuleStatus_ErrorCode_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Brimeto.Empower.IAgentAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<Com.Brimeto.Empower.ModuleStatus.ErrorCode>(native_p0, JniHandleOwnership.DoNotTransfer);
            // The Java String is copied into a managed string; DoNotTransfer leaves the caller's
            // reference alone.
            var p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.NotifyUnrecoverableError(p0, p1);
        }

        public unsafe void NotifyUnrecoverableError(Com.Brimeto.Empower.ModuleStatus.ErrorCode p0, string p1)
        {
            if (id_notifyUnrecoverableError_Lcom_brimeto_empower_ModuleStatus_ErrorCode_Ljava_lang_String_ == IntPtr.Zero)
                id_notifyUnrecoverableError_Lcom_brimeto_empower_ModuleStatus_ErrorCode_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "notifyUnrecoverableError", "(Lcom/brimeto/empower/ModuleStatus$ErrorCode;Ljava/lang/String;)V");
            // NewString creates a local reference owned by this method.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            JValue* __args = stackalloc JValue[2];
            // ErrorCode is passed by its handle; null maps to a Java null.
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args[1] = new JValue(native_p1);
            JNIEnv.CallVoidMethod(Handle, id_notifyUnrecoverableError_Lcom_brimeto_empower_ModuleStatus_ErrorCode_Ljava_lang_String_, __args);
            // Deleted only after CallVoidMethod, since Java reads the string during the call;
            // skipping this would let local references build up in the current frame on repeated
            // calls.
            JNIEnv.DeleteLocalRef(native_p1);
        }

        static Delegate cb_registerScioConfiguration_Lcom_brimeto_empower_ScioConfiguration_;
        IntPtr id_registerScioConfiguration_Lcom_brimeto_empower_ScioConfiguration_;

        static Delegate GetRegisterScioConfiguration_Lcom_brimeto_empower_ScioConfiguration_Handler()
        {
            if (cb_registerScioConfiguration_Lcom_brimeto_empower_ScioConfiguration_ == null)
                cb_registerScioConfiguration_Lcom_brimeto_empower_ScioConfiguration_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_RegisterScioConfiguration_Lcom_brimeto_empower_ScioConfiguration_));
            return cb_registerScioConfiguration_Lcom_brimeto_empower_ScioConfiguration_;
        }

        static IntPtr n_RegisterScioConfiguration_Lcom_brimeto_empower_ScioConfiguration_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Brimeto.Empower.IAgentAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<Com.Brimeto.Empower.ScioConfiguration>(native_p0, JniHandleOwnership.DoNotTransfer);
            // The returned host pin goes back to Java as a new local reference.
            return JNIEnv.ToLocalJniHandle(__this.RegisterScioConfiguration(p0));
        }

        public unsafe Com.Brimeto.Empower.IScioHostPin RegisterScioConfiguration(Com.Brimeto.Empower.ScioConfiguration p0)
        {
            if (id_registerScioConfiguration_Lcom_brimeto_empower_ScioConfiguration_ == IntPtr.Zero)
                id_registerScioConfiguration_Lcom_brimeto_empower_ScioConfiguration_ = JNIEnv.GetMethodID(class_ref, "registerScioConfiguration", "(Lcom/brimeto/empower/ScioConfiguration;)Lcom/brimeto/empower/ScioHostPin;");
            JValue* __args = stackalloc JValue[1];
            // ScioConfiguration is passed through its own Handle without a cast, unlike the
            // interface-typed parameters that are cast to Java.Lang.Object.
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : p0.Handle);
            // The result is wrapped as IScioHostPin and takes over the returned local reference.
            return global::Java.Lang.Object.GetObject<Com.Brimeto.Empower.IScioHostPin>(JNIEnv.CallObjectMethod(Handle, id_registerScioConfiguration_Lcom_brimeto_empower_ScioConfiguration_, __args), JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_release;
        IntPtr id_release;

        static Delegate GetReleaseHandler()
        {
            if (cb_release == null)
                cb_release = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_Release));
            return cb_release;
        }

        static void n_Release(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Brimeto.Empower.IAgentAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Release();
        }

        public void Release()
        {
            if (id_release == IntPtr.Zero)
                id_release = JNIEnv.GetMethodID(class_ref, "release", "()V");
            // Calls release()V on the Java object only; it neither disposes this wrapper nor frees
            // class_ref.
            JNIEnv.CallVoidMethod(Handle, id_release);
        }

        static Delegate cb_removeScioConfigurationListener_Lcom_brimeto_empower_ScioConfigurationListener_;
        IntPtr id_removeScioConfigurationListener_Lcom_brimeto_empower_ScioConfigurationListener_;

        static Delegate GetRemoveScioConfigurationListener_Lcom_brimeto_empower_ScioConfigurationListener_Handler()
        {
            if (cb_removeScioConfigurationListener_Lcom_brimeto_empower_ScioConfigurationListener_ == null)
                cb_removeScioConfigurationListener_Lcom_brimeto_empower_ScioConfigurationListener_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_RemoveScioConfigurationListener_Lcom_brimeto_empower_ScioConfigurationListener_));
            return cb_removeScioConfigurationListener_Lcom_brimeto_empower_ScioConfigurationListener_;
        }

        static void n_RemoveScioConfigurationListener_Lcom_brimeto_empower_ScioConfigurationListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Brimeto.Empower.IAgentAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<Com.Brimeto.Empower.IScioConfigurationListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RemoveScioConfigurationListener(p0);
        }

        public unsafe void RemoveScioConfigurationListener(Com.Brimeto.Empower.IScioConfigurationListener p0)
        {
            if (id_removeScioConfigurationListener_Lcom_brimeto_empower_ScioConfigurationListener_ == IntPtr.Zero)
                id_removeScioConfigurationListener_Lcom_brimeto_empower_ScioConfigurationListener_ = JNIEnv.GetMethodID(class_ref, "removeScioConfigurationListener", "(Lcom/brimeto/empower/ScioConfigurationListener;)V");
            JValue* __args = stackalloc JValue[1];
            // As with the add method, a non-Java.Lang.Object listener fails this cast, and null
            // goes to Java as null.
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            JNIEnv.CallVoidMethod(Handle, id_removeScioConfigurationListener_Lcom_brimeto_empower_ScioConfigurationListener_, __args);
        }

        static Delegate cb_setAirplaneModeSupport_Z;
        IntPtr id_setAirplaneModeSupport_Z;

        static Delegate GetSetAirplaneModeSupport_ZHandler()
        {
            if (cb_setAirplaneModeSupport_Z == null)
                cb_setAirplaneModeSupport_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_SetAirplaneModeSupport_Z));
            return cb_setAirplaneModeSupport_Z;
        }

        static void n_SetAirplaneModeSupport_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Brimeto.Empower.IAgentAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetAirplaneModeSupport(p0);
        }

        public unsafe void SetAirplaneModeSupport(bool p0)
        {
            if (id_setAirplaneModeSupport_Z == IntPtr.Zero)
                id_setAirplaneModeSupport_Z = JNIEnv.GetMethodID(class_ref, "setAirplaneModeSupport", "(Z)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            // Same jboolean packing as the other (Z)V setters.
            JNIEnv.CallVoidMethod(Handle, id_setAirplaneModeSupport_Z, __args);
        }

        static Delegate cb_setProperties_Ljava_util_HashMap_;
        IntPtr id_setProperties_Ljava_util_HashMap_;

        static Delegate GetSetProperties_Ljava_util_HashMap_Handler()
        {
            if (cb_setProperties_Ljava_util_HashMap_ == null)
                cb_setProperties_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetProperties_Ljava_util_HashMap_));
            return cb_setProperties_Ljava_util_HashMap_;
        }

        static void n_SetProperties_Ljava_util_HashMap_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Brimeto.Empower.IAgentAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The incoming Java map is exposed as a JavaDictionary of strings without taking
            // ownership, and the managed implementation sees it through IDictionary.
            var p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetProperties(p0);
        }

        public unsafe void SetProperties(IDictionary<string, string> p0)
        {
            if (id_setProperties_Ljava_util_HashMap_ == IntPtr.Zero)
                id_setProperties_Ljava_util_HashMap_ = JNIEnv.GetMethodID(class_ref, "setProperties", "(Ljava/util/HashMap;)V");
            // ToLocalJniHandle gives a local reference to a Java map carrying p0's entries, owned
            // by this method.
            IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(native_p0);
            JNIEnv.CallVoidMethod(Handle, id_setProperties_Ljava_util_HashMap_, __args);
            // Freed after the call, once Java has read the map.
            JNIEnv.DeleteLocalRef(native_p0);
        }

        static Delegate cb_setVbusOnSuspend_Z;
        IntPtr id_setVbusOnSuspend_Z;

        static Delegate GetSetVbusOnSuspend_ZHandler()
        {
            if (cb_setVbusOnSuspend_Z == null)
                cb_setVbusOnSuspend_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_SetVbusOnSuspend_Z));
            return cb_setVbusOnSuspend_Z;
        }

        static void n_SetVbusOnSuspend_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Brimeto.Empower.IAgentAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetVbusOnSuspend(p0);
        }

        public unsafe void SetVbusOnSuspend(bool p0)
        {
            if (id_setVbusOnSuspend_Z == IntPtr.Zero)
                id_setVbusOnSuspend_Z = JNIEnv.GetMethodID(class_ref, "setVbusOnSuspend", "(Z)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            // Same jboolean packing; the cached ID is reused after the first call.
            JNIEnv.CallVoidMethod(Handle, id_setVbusOnSuspend_Z, __args);
        }

        /// <summary>
        /// Reference to the registered AgentAdapter type itself, used by Validate; it belongs to
        /// _members, so Dispose does not delete it.
        /// </summary>
        static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Returns the per-instance class_ref rather than the registered interface type.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Peer member table keyed by the Java AgentAdapter type name; it is initialized with the
        /// type, before any static member such as Validate can read java_class_ref.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/brimeto/empower/AgentAdapter", typeof (IAgentAdapterInvoker));
    }
}
