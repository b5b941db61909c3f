/*
 * Bridges the level listener in both directions. IScioLevelListenerInvoker wraps a Java listener
 * so managed code can call levelChanged on it. It uses the same steps as the pin wrapper: validate
 * the handle, hold a global class reference, resolve the method ID lazily, and release the
 * reference in Dispose. IScioLevelListenerImplementor is a managed object Java can call, and it
 * turns each levelChanged callback into a ScioLevelEventArgs event raised with its stored sender.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brimeto.Empower
{
    [global::Android.Runtime.Register("com/brimeto/empower/ScioLevelListener", DoNotGenerateAcw = true)]
    internal class IScioLevelListenerInvoker : Java.Lang.Object, IScioLevelListener
    {
        IntPtr class_ref;

        static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// A handle that is not a ScioLevelListener instance throws InvalidCastException before the
        /// base constructor runs. The class reference is then promoted from local to global and the
        /// local reference is freed.
        /// </summary>
        public IScioLevelListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass(((Java.Lang.Object)this).Handle);
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        IntPtr id_levelChanged_IZ;
        public unsafe void LevelChanged(int p0, bool p1)
        {
            if (id_levelChanged_IZ == IntPtr.Zero)
                id_levelChanged_IZ = JNIEnv.GetMethodID(class_ref, "levelChanged", "(IZ)V");
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            JNIEnv.CallVoidMethod(Handle, id_levelChanged_IZ, __args);
        }
        static Delegate cb_levelChanged_IZ;
        static Delegate GetLevelChanged_IZHandler()
        {
            if (cb_levelChanged_IZ == null)
                cb_levelChanged_IZ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, bool>)n_LevelChanged_IZ);
            return cb_levelChanged_IZ;
        }

        /// <summary>
        /// Called from Java. It finds the managed listener behind native__this without taking
        /// ownership and passes both values through unchanged.
        /// </summary>
        static void n_LevelChanged_IZ(IntPtr jnienv, IntPtr native__this, int p0, bool p1)
        {
            Java.Lang.Object.GetObject<Com.Brimeto.Empower.IScioLevelListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).LevelChanged(p0, p1);
        }

        static readonly JniPeerMembers _members = new XAPeerMembers("com/brimeto/empower/ScioLevelListener", typeof(IScioLevelListenerInvoker));

        public static IScioLevelListener GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IScioLevelListener>(handle, transfer);
        }

        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.brimeto.empower.ScioLevelListener"));
            return handle;
        }

        /// <summary>
        /// Frees the global class reference once and zeroes it so a second call skips the delete.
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

        protected override IntPtr ThresholdClass
        {
            get { return this.class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }
    }

    [global::Android.Runtime.Register("mono/com/brimeto/empower/ScioLevelListenerImplementor")]
    sealed class IScioLevelListenerImplementor : global::Java.Lang.Object, global::Com.Brimeto.Empower.IScioLevelListener
    {

        object sender;

        public IScioLevelListenerImplementor(object sender) :
            base(
                global::Android.Runtime.JNIEnv.StartCreateInstance("mono/com/brimeto/empower/ScioLevelListenerImplementor", "()V"),
                JniHandleOwnership.TransferLocalRef)
        {
            // Runs the Java no-argument constructor on the handle allocated by
            // StartCreateInstance. This must come after that call and before the object is used.
            global::Android.Runtime.JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)this).Handle, "()V");
            this.sender = sender;
        }

        /// <summary>
        /// True only when no handler is attached.
        /// </summary>
        internal static bool __IsEmpty(IScioLevelListenerImplementor value)
        {
            return value.Handler == null;
        }
        #pragma warning disable 169
        public EventHandler<ScioLevelEventArgs> Handler;
        #pragma warning restore 169

        public void LevelChanged(int p0, bool p1)
        {
            // The handler is read once into a local, so the null check and the call use the same
            // delegate.
            var __h = Handler;
            if (__h != null)
                __h(sender, new ScioLevelEventArgs(p0, p1));
        }

    }
}
