/*
 * Exposes the Java BuildConfig constants to managed code as a peer class. Each Register name ties
 * a constant to its Java field, and as C# const values they are copied into calling assemblies at
 * build time, so changing one needs those callers rebuilt.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brimeto.Empower
{
    [global::Android.Runtime.Register("com/brimeto/empower/BuildConfig", DoNotGenerateAcw = true)]
    public sealed class BuildConfig : global::Java.Lang.Object
    {
        [Register("APPLICATION_ID")]
        public const string ApplicationId = "com.brimeto.empower";

        [Register("BUILD_TYPE")]
        public const string BuildType = "release";

        [Register("DEBUG")]
        public const bool Debug = false;

        [Register("FLAVOR")]
        public const string Flavor = "";

        [Register("VERSION_CODE")]
        public const int VersionCode = 21;

        [Register("VERSION_NAME")]
        public const string VersionName = "1.0.7";
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }
        static readonly JniPeerMembers _members = new XAPeerMembers("com/brimeto/empower/BuildConfig", typeof(BuildConfig));

        /// <summary>
        /// Wraps an existing Java object; transfer decides whether this peer takes over the
        /// incoming reference.
        /// </summary>
        internal BuildConfig(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
        [Register(".ctor", "()V", "")]
        public unsafe BuildConfig() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java object is already attached, so a second one is not
            // created.
            if (Handle != IntPtr.Zero)
                return;
            // The Java object is built from the ()V constructor across StartCreateInstance and
            // FinishCreateInstance, with SetHandle in between taking ownership of the returned
            // local reference as this peer's handle.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }
    }
}
