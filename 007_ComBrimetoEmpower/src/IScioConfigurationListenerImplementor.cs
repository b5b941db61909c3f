/*
 * A Java-callable listener for configuration events that turns each incoming callback into a .NET
 * event raised with the sender stored at construction. Java calls ConfigurationRegistered or
 * ConfigurationDeregistered on this object, which wraps the ScioConfiguration in an event-args
 * object and invokes the matching handler field. A callback that arrives with no handler attached
 * does nothing.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brimeto.Empower
{
    [global::Android.Runtime.Register("mono/com/brimeto/empower/ScioConfigurationListenerImplementor")]
    sealed class IScioConfigurationListenerImplementor : global::Java.Lang.Object, global::Com.Brimeto.Empower.IScioConfigurationListener
    {

        object sender;

        public IScioConfigurationListenerImplementor(object sender) :
            base(
                global::Android.Runtime.JNIEnv.StartCreateInstance("mono/com/brimeto/empower/ScioConfigurationListenerImplementor", "()V"),
                JniHandleOwnership.TransferLocalRef)
        {
            // StartCreateInstance only allocates the Java object. This call runs its no-argument
            // constructor on that handle, so the two calls must stay paired and in this order.
            global::Android.Runtime.JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)this).Handle, "()V");
            this.sender = sender;
        }

        /// <summary>
        /// Returns true only when both handler fields are null, meaning nothing is subscribed to
        /// either callback.
        /// </summary>
        internal static bool __IsEmpty(IScioConfigurationListenerImplementor value)
        {
            return value.ConfigurationDeregisteredHandler == null && value.ConfigurationRegisteredHandler == null;
        }
        #pragma warning disable 169
        public EventHandler<ConfigurationDeregisteredEventArgs> ConfigurationDeregisteredHandler;
        public EventHandler<ConfigurationRegisteredEventArgs> ConfigurationRegisteredHandler;
        #pragma warning restore 169

        public void ConfigurationDeregistered(ScioConfiguration p0)
        {
            // Copying the field to a local first means the delegate that is null-checked is the
            // same one that is invoked, even if the field is changed between the two steps.
            var __h = ConfigurationDeregisteredHandler;
            if (__h != null)
                __h(sender, new ConfigurationDeregisteredEventArgs(p0));
        }

        public void ConfigurationRegistered(ScioConfiguration p0)
        {
            var __h = ConfigurationRegisteredHandler;
            if (__h != null)
                __h(sender, new ConfigurationRegisteredEventArgs(p0));
        }

    }
}
