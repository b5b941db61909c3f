// Stand-in for Android.Content's Context, Intent, ComponentName, IServiceConnection and Bind (Mono.Android).
// Context.BindService resolves the Intent to a Java-side service stand-in registered with [JavaService] (see
// stubs/Mono.Android/StandIn/JavaVM.cs) and posts OnServiceConnected on the stand-in main looper; UnbindService of
// the last binding of a service destroys it (its OnDestroy), as Android does with a service bound, not started.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.OS;
using Android.Runtime;
using Android.StandIn;

namespace Android.Content
{
    [Flags]
    public enum Bind
    {
        None = 0,
        AutoCreate = 1,
    }

    [Register("android/content/ServiceConnection", DoNotGenerateAcw = true)]
    public partial interface IServiceConnection : IJavaObject
    {
        void OnServiceConnected(ComponentName name, IBinder service);
        void OnServiceDisconnected(ComponentName name);
    }

    public partial class ComponentName : Java.Lang.Object
    {
        public ComponentName(string pkg, string cls)
        {
            PackageName = pkg;
            ClassName = cls;
        }

        public string PackageName { get; }
        public string ClassName { get; }

        public string FlattenToString() => PackageName + "/" + ClassName;
    }

    public partial class Intent : Java.Lang.Object
    {
        public Intent()
        {
        }

        public Intent(string action)
        {
            Action = action;
        }

        public string Action { get; set; }
        public ComponentName Component { get; private set; }
        public string Package { get; private set; }

        public Intent SetClassName(string packageName, string className)
        {
            Component = new ComponentName(packageName, className);
            return this;
        }

        public Intent SetComponent(ComponentName component)
        {
            Component = component;
            return this;
        }

        public Intent SetPackage(string packageName)
        {
            Package = packageName;
            return this;
        }

        public Intent SetAction(string action)
        {
            Action = action;
            return this;
        }
    }

    public abstract partial class Context : Java.Lang.Object
    {
        static readonly Dictionary<IServiceConnection, (JavaObject service, ComponentName name)> bound = new Dictionary<IServiceConnection, (JavaObject, ComponentName)>();

        /// <summary>Binds a stand-in service: false when no stand-in answers the Intent.</summary>
        public virtual bool BindService(Intent service, IServiceConnection conn, Bind flags)
        {
            // The flags are ignored here; on Android, a bind without AutoCreate does not create
            // the service until it is started.
            Type type = JavaVM.FindService(service.Component?.FlattenToString(), service.Component?.ClassName, service.Action);
            if (type == null)
                return false;
            // Each bind makes a new service object and calls its OnBind here, unlike Android,
            // which keeps one instance per service and reuses the binder it first returned.
            var svc = (JavaObject) Activator.CreateInstance(type, true);
            MethodInfo onBind = type.GetMethod("OnBind");
            object binder = onBind?.Invoke(svc, new object[] { service });
            ComponentName name = service.Component ?? new ComponentName(type.Namespace, type.Name);
            lock (bound)
                bound[conn] = (svc, name);
            IntPtr h = JniValues.ToHandle(binder);
            JavaVM.Post(() => conn.OnServiceConnected(name, h == IntPtr.Zero ? null : Java.Lang.Object.GetObject<IBinder>(h, JniHandleOwnership.DoNotTransfer)));
            return true;
        }

        public virtual void UnbindService(IServiceConnection conn)
        {
            (JavaObject service, ComponentName name) unbound;
            lock (bound)
            {
                if (!bound.Remove(conn, out unbound))
                    throw new Java.Lang.IllegalArgumentException("Service not registered: " + conn);
                // Whether the service was also started is not checked here, while Android keeps a
                // started service alive until it is stopped.
                if (bound.Values.Any(b => b.service.GetType() == unbound.service.GetType()))
                    return;
            }
            unbound.service.GetType().GetMethod("OnDestroy")?.Invoke(unbound.service, null);
        }
    }
}
