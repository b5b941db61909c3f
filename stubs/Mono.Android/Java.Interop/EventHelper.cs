// Stand-in for Java.Interop.EventHelper and Java.Interop.TypeManager (Mono.Android): the event-to-listener helper of
// bindings, and the Java-package-to-managed-type registrations (kept here; the stand-in finds managed peer types by
// their [Register] attributes, see StandIn/JniValues.cs).
using System;
using System.Collections.Generic;

namespace Java.Interop
{
    public static partial class EventHelper
    {
        /// <summary>Adds a handler to the listener implementor kept in <paramref name="implementor"/>, creating and
        /// registering the implementor on first use.</summary>
        public static void AddEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor> creator,
            Action<TInterface> setListener, Action<TImplementor> add)
            where TImplementor : Java.Lang.Object, TInterface
        {
            TImplementor impl = null;
            if (implementor == null || (impl = implementor.Target as TImplementor) == null)
            {
                impl = creator();
                implementor = new WeakReference(impl, true);
                setListener(impl);
            }
            add(impl);
        }

        /// <summary>Removes a handler; once the implementor has none left it is unregistered.</summary>
        public static void RemoveEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor, bool> empty,
            Action<TInterface> unsetListener, Action<TImplementor> remove)
            where TImplementor : Java.Lang.Object, TInterface
        {
            TImplementor impl = implementor?.Target as TImplementor;
            if (impl == null)
                return;
            remove(impl);
            if (empty(impl))
            {
                unsetListener(impl);
                implementor = null;
                impl.Dispose();
            }
        }
    }

    public static partial class TypeManager
    {
        static readonly List<KeyValuePair<string, Converter<string, Type>>> Packages = new List<KeyValuePair<string, Converter<string, Type>>>();

        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
        {
            lock (Packages)
            {
                for (int i = 0; i < packages.Length; i++)
                    Packages.Add(new KeyValuePair<string, Converter<string, Type>>(packages[i], lookups[i]));
            }
        }

        /// <summary>The managed type name in "java/name:Managed.Name" mappings for a Java type, or null.</summary>
        public static string LookupTypeMapping(string[] mappings, string javaType)
        {
            foreach (string m in mappings)
            {
                int colon = m.IndexOf(':');
                if (colon > 0 && string.CompareOrdinal(m, 0, javaType, 0, colon) == 0 && javaType.Length == colon)
                    return m.Substring(colon + 1);
            }
            return null;
        }
    }
}
