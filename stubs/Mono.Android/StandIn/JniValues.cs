// Stand-in for the JNI value marshalling of Mono.Android: reads JValue/JniArgumentValue arguments by their JNI
// signature, turns Java-side results into JNI values, finds the managed peer types of Java objects (the part
// Java.Interop.TypeManager plays) and turns Java exceptions into managed ones.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Android.StandIn
{
    public static unsafe partial class JniValues
    {
        /// <summary>Reads JNI arguments (JValue or JniArgumentValue, both 8-byte unions) as Java-side values.</summary>
        public static object[] Read(string sig, void* args)
        {
            List<string> types = JavaVM.ParameterTypes(sig);
            var r = new object[types.Count];
            long* p = (long*) args;
            for (int i = 0; i < r.Length; i++)
            {
                long v = p[i];
                switch (types[i])
                {
                    case "Z": r[i] = (byte) v != 0; break;
                    case "B": r[i] = (sbyte) v; break;
                    case "C": r[i] = (char) v; break;
                    case "S": r[i] = (short) v; break;
                    case "I": r[i] = (int) v; break;
                    case "J": r[i] = v; break;
                    case "F": r[i] = *(float*) &p[i]; break;
                    case "D": r[i] = *(double*) &p[i]; break;
                    default: r[i] = JavaVM.Resolve(new IntPtr(v)); break;
                }
            }
            return r;
        }

        /// <summary>The JNI handle of a Java-side or C# value (strings, arrays, maps become new Java objects).</summary>
        public static IntPtr ToHandle(object v)
        {
            object j = JavaVM.ToJava(v);
            return j is JavaObject o ? o.Handle : IntPtr.Zero;
        }

        /// <summary>Runs a Java-side call at a JNI entry point: a Java exception becomes its managed peer.</summary>
        public static object Boundary(Func<object> call)
        {
            try
            {
                return call();
            }
            catch (JavaThrowable t)
            {
                throw (System.Exception) PeerOf(t.Throwable.Handle, typeof(Java.Lang.Throwable));
            }
        }

        public static T Primitive<T>(object v) => (T) JavaVM.ConvertTo(v, typeof(T));

        // ---- managed peers (TypeManager) ----

        static Dictionary<string, List<Type>> managedTypes;
        static int assemblyCount;

        /// <summary>Managed types whose [Register] names the Java class.</summary>
        public static List<Type> ManagedTypes(string javaClass)
        {
            Assembly[] asms = AppDomain.CurrentDomain.GetAssemblies();
            lock (typeof(JniValues))
            {
                if (managedTypes == null || asms.Length != assemblyCount)
                {
                    var map = new Dictionary<string, List<Type>>();
                    foreach (Assembly a in asms.Where(a => !a.IsDynamic))
                    {
                        Type[] ts;
                        try { ts = a.GetTypes(); }
                        catch (ReflectionTypeLoadException e) { ts = e.Types.Where(t => t != null).ToArray(); }
                        foreach (Type t in ts)
                        {
                            RegisterAttribute ra;
                            try { ra = t.GetCustomAttribute<RegisterAttribute>(false); }
                            catch (System.Exception) { continue; }
                            if (ra == null)
                                continue;
                            if (!map.TryGetValue(ra.Name, out List<Type> l))
                                map[ra.Name] = l = new List<Type>();
                            l.Add(t);
                        }
                    }
                    managedTypes = map;
                    assemblyCount = asms.Length;
                }
                return managedTypes.TryGetValue(javaClass, out List<Type> r) ? r : new List<Type>();
            }
        }

        /// <summary>The managed peer of a Java object as type t: the existing peer, or a new wrapper (the bound class
        /// of the object's Java class, or the Invoker of an interface/abstract class).</summary>
        public static object PeerOf(IntPtr handle, Type t)
        {
            JavaObject jo = JavaVM.Resolve(handle);
            if (jo == null)
                return null;
            if (jo.Peer != null && t.IsInstanceOfType(jo.Peer))
                return jo.Peer;
            if (jo is JavaString s && t.IsAssignableFrom(typeof(string)))
                return s.Value;
            Type impl = Choose(jo, t);
            object w = Activator.CreateInstance(impl, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null,
                new object[] { handle, JniHandleOwnership.DoNotTransfer }, null);
            if (w is Java.Lang.Throwable && jo.Peer == null)
                jo.Peer = w;
            return w;
        }

        static Type Choose(JavaObject jo, Type t)
        {
            var names = new List<string>();
            for (string n = jo.ClassName; n != null && names.Count < 32; n = JavaVM.GetClass(n)?.Super)
                names.Add(n);
            foreach (string n in names.Where(n => n != null))
            {
                foreach (Type m in ManagedTypes(n))
                {
                    if (!m.IsInterface && t.IsAssignableFrom(m) && !m.Name.EndsWith("Invoker"))
                        return m.IsAbstract ? Invoker(m) : m;
                }
            }
            if (t.IsInterface || t.IsAbstract)
                return Invoker(t);
            return t;
        }

        static Type Invoker(Type t)
        {
            var ra = t.GetCustomAttribute<RegisterAttribute>(false);
            string name = ra?.Connector;
            Type inv = !string.IsNullOrEmpty(name) ? Find(t.Assembly, name.Split(',')[0].Trim()) : null;
            inv = inv ?? Find(t.Assembly, t.FullName + "Invoker")
                ?? Find(t.Assembly, t.Namespace + "." + t.Name + "Invoker")
                ?? (t.Name.StartsWith("I") ? null : Find(t.Assembly, t.Namespace + ".I" + t.Name + "Invoker"));
            if (inv == null)
                throw new InvalidCastException("Java stand-in: no managed type to wrap a Java object as " + t);
            return inv;
        }

        static Type Find(Assembly a, string name) => a.GetType(name) ?? AppDomain.CurrentDomain.GetAssemblies().Select(x => x.GetType(name)).FirstOrDefault(x => x != null);
    }
}
