// Stand-in for Java objects on the Java side of the stand-in host (see JavaVM.cs for how to register stand-ins):
// JavaObject and the built-in Java classes the JNI layer needs (String, arrays, HashMap, Enum, Class).
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Android.StandIn
{
    /// <summary>A Java object. Derive from it (with [JavaClass]) to write a Java-side stand-in class.</summary>
    public partial class JavaObject
    {
        IntPtr handle;

        public JavaObject()
        {
            for (Type t = GetType(); t != typeof(JavaObject) && ClassName == null; t = t.BaseType)
                ClassName = t.GetCustomAttribute<JavaClassAttribute>(false)?.Name;
            ClassName = ClassName ?? "java/lang/Object";
        }

        public JavaObject(string className)
        {
            ClassName = className;
        }

        /// <summary>The Java class name (JNI form, e.g. "com/x/Y").</summary>
        public string ClassName { get; internal set; }

        /// <summary>The managed peer (Java.Lang.Object / Throwable) of this object, if any.</summary>
        public object Peer { get; internal set; }

        /// <summary>True for the Java object of a managed class (a callable wrapper): calls go to the managed code.</summary>
        public bool ManagedCallable { get; internal set; }

        /// <summary>For a managed subclass of a stand-in class: the stand-in part that serves inherited members.</summary>
        public JavaObject Super { get; internal set; }

        /// <summary>For the stand-in part (Super) of a managed object: that object's Java part, for virtual calls.</summary>
        public JavaObject Self { get; internal set; }

        /// <summary>The object virtual calls go to (the managed object's Java part when this is its Super).</summary>
        public JavaObject This => Self ?? this;

        /// <summary>Instance fields not declared by the stand-in class, by "name.sig".</summary>
        public Dictionary<string, object> Fields { get; } = new Dictionary<string, object>();

        /// <summary>The message of a Java throwable.</summary>
        public string Message { get; set; }

        /// <summary>The JNI handle of this object (allocated on first use).</summary>
        public IntPtr Handle
        {
            get
            {
                if (handle == IntPtr.Zero)
                {
                    lock (this)
                    {
                        if (handle == IntPtr.Zero)
                            handle = JavaVM.NewHandle(this);
                    }
                }
                return handle;
            }
        }

        internal void ClearHandle() => handle = IntPtr.Zero;

        /// <summary>True when this object is an instance of the Java class or interface named.</summary>
        public virtual bool InstanceOf(string className)
        {
            if (JavaVM.IsAssignable(ClassName, className))
                return true;
            if (Super != null && Super.InstanceOf(className))
                return true;
            return Peer != null && ManagedCallable && ManagedDispatch.JavaNames(Peer.GetType()).Contains(className);
        }

        /// <summary>Calls a Java method by "name.sig" the way Java does: managed overrides of a callable wrapper
        /// first (through the binding's [Register] connector), then the stand-in's members.</summary>
        public object Call(string nameSig, params object[] args)
        {
            args = args ?? Array.Empty<object>();
            if (ManagedCallable && Peer != null && ManagedDispatch.TryCall(this, nameSig, args, out object result))
                return result;
            return CallJava(nameSig, args);
        }

        /// <summary>Calls the Java implementation only (a non-virtual call from a managed base class).</summary>
        public object CallJava(string nameSig, object[] args)
        {
            args = args ?? Array.Empty<object>();
            if (Super != null)
                return Super.CallJava(nameSig, args);
            MemberInfo m = JavaVM.FindMember(ClassName, nameSig);
            if (m != null && m.DeclaringType.IsInstanceOfType(this))
                return JavaVM.InvokeMember(this, m, nameSig, args);
            if (BuiltIn(nameSig, args, out object r))
                return r;
            if (!nameSig.Contains("("))
            {
                if (args.Length == 0)
                    return Fields.TryGetValue(nameSig, out object v) ? v : DefaultOf(nameSig.Substring(nameSig.IndexOf('.') + 1));
                Fields[nameSig] = args[0];
                return null;
            }
            // An unknown method surfaces as the .NET MissingMethodException here, not as Java's
            // NoSuchMethodError.
            throw new MissingMethodException("Java stand-in: no method " + nameSig + " on " + ClassName);
        }

        /// <summary>Members every Java object has.</summary>
        protected virtual bool BuiltIn(string nameSig, object[] args, out object result)
        {
            switch (nameSig)
            {
                case "toString.()Ljava/lang/String;": result = ToString(); return true;
                case "hashCode.()I": result = GetHashCode(); return true;
                case "equals.(Ljava/lang/Object;)Z": result = Equals(args[0]); return true;
                case "getMessage.()Ljava/lang/String;":
                case "getLocalizedMessage.()Ljava/lang/String;": result = Message; return true;
                case "getClass.()Ljava/lang/Class;": result = JavaVM.FindClass(ClassName); return true;
            }
            result = null;
            return false;
        }

        static object DefaultOf(string jniType)
        {
            switch (jniType)
            {
                case "Z": return false;
                case "B": return (sbyte) 0;
                case "C": return '\0';
                case "S": return (short) 0;
                case "I": return 0;
                case "J": return 0L;
                case "F": return 0f;
                case "D": return 0d;
                default: return null;
            }
        }

        public override string ToString() => Message != null ? ClassName.Replace('/', '.') + ": " + Message : ClassName.Replace('/', '.') + "@" + GetHashCode().ToString("x");
    }

    /// <summary>java/lang/String.</summary>
    public sealed partial class JavaString : JavaObject
    {
        public JavaString(string value) : base("java/lang/String") { Value = value; }
        public string Value { get; }
        public override string ToString() => Value;
        public override bool Equals(object obj) => obj is JavaString s ? s.Value == Value : obj is string t && t == Value;
        public override int GetHashCode() => Value.GetHashCode();
    }

    /// <summary>A Java array; Items holds Java-side values (boxed primitives, JavaObjects, null).</summary>
    public sealed partial class JavaArray : JavaObject
    {
        public JavaArray(string elementType, Array items) : base("[" + (elementType ?? "Ljava/lang/Object;"))
        {
            if (items is JavaObject[] || items.GetType().GetElementType().IsPrimitive)
            {
                Items = items;
            }
            else
            {
                var a = new object[items.Length];
                for (int i = 0; i < a.Length; i++)
                    a[i] = JavaVM.ToJava(items.GetValue(i));
                Items = a;
            }
        }

        public Array Items { get; internal set; }
        public int Length => Items.Length;

        protected override bool BuiltIn(string nameSig, object[] args, out object result)
        {
            if (nameSig == "length.()I") { result = Items.Length; return true; }
            return base.BuiltIn(nameSig, args, out result);
        }
    }

    /// <summary>java/util/HashMap: Map holds Java-side keys and values (strings as C# strings).</summary>
    public sealed partial class JavaHashMap : JavaObject
    {
        public JavaHashMap() : base("java/util/HashMap") { }

        public JavaHashMap(IDictionary items) : this()
        {
            foreach (DictionaryEntry e in items)
                Map[Normal(e.Key)] = Normal(e.Value);
        }

        public Dictionary<object, object> Map { get; } = new Dictionary<object, object>();

        internal static object Normal(object v)
        {
            object j = JavaVM.ToJava(v);
            return j is JavaString s ? s.Value : j;
        }

        /// <summary>
        /// Only Map and AbstractMap are added to the class chain here; java/util/HashMap also
        /// implements Cloneable and Serializable, and this stub does not report them.
        /// </summary>
        public override bool InstanceOf(string className) => className == "java/util/Map" || className == "java/util/AbstractMap" || base.InstanceOf(className);

        protected override bool BuiltIn(string nameSig, object[] args, out object result)
        {
            // Only size, get, put and containsKey are served; any other java/util/HashMap method,
            // such as remove or keySet, falls through to the base members and then throws
            // MissingMethodException.
            switch (nameSig)
            {
                case "size.()I": result = Map.Count; return true;
                // A null key fails in get, put and containsKey with the ArgumentNullException of
                // Dictionary, while java/util/HashMap accepts null as a key.
                case "get.(Ljava/lang/Object;)Ljava/lang/Object;": Map.TryGetValue(Normal(args[0]), out result); return true;
                case "put.(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;":
                    Map.TryGetValue(Normal(args[0]), out result);
                    Map[Normal(args[0])] = Normal(args[1]);
                    return true;
                case "containsKey.(Ljava/lang/Object;)Z": result = Map.ContainsKey(Normal(args[0])); return true;
            }
            return base.BuiltIn(nameSig, args, out result);
        }
    }

    /// <summary>A Java enum constant. Derive from it with [JavaClass(name, EnumConstants = "A,B")].</summary>
    public partial class JavaEnum : JavaObject
    {
        public string EnumName { get; internal set; }
        public int EnumOrdinal { get; internal set; }

        protected override bool BuiltIn(string nameSig, object[] args, out object result)
        {
            switch (nameSig)
            {
                case "ordinal.()I": result = EnumOrdinal; return true;
                case "name.()Ljava/lang/String;":
                case "toString.()Ljava/lang/String;": result = EnumName; return true;
            }
            return base.BuiltIn(nameSig, args, out result);
        }

        public override string ToString() => EnumName;
    }

    /// <summary>java/lang/Class: the class object of a JNI class name.</summary>
    public sealed partial class JavaClassObject : JavaObject
    {
        public JavaClassObject(string name) : base("java/lang/Class") { Name = name; }
        public string Name { get; }

        protected override bool BuiltIn(string nameSig, object[] args, out object result)
        {
            if (nameSig == "getName.()Ljava/lang/String;") { result = Name.Replace('/', '.'); return true; }
            return base.BuiltIn(nameSig, args, out result);
        }
    }

    /// <summary>Calls from the Java side into managed objects, through the binding's [Register] connectors.</summary>
    static partial class ManagedDispatch
    {
        static readonly ConcurrentDictionary<(Type, string), Delegate> Connectors = new ConcurrentDictionary<(Type, string), Delegate>();
        static readonly ConcurrentDictionary<Type, HashSet<string>> Names = new ConcurrentDictionary<Type, HashSet<string>>();
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;

        /// <summary>The Java class and interface names a managed type stands for.</summary>
        internal static HashSet<string> JavaNames(Type type) => Names.GetOrAdd(type, t =>
        {
            var set = new HashSet<string> { "java/lang/Object" };
            foreach (Type x in Hierarchy(t))
            {
                var ra = x.GetCustomAttribute<Android.Runtime.RegisterAttribute>(false);
                if (ra != null)
                    set.Add(ra.Name);
            }
            return set;
        });

        static IEnumerable<Type> Hierarchy(Type t)
        {
            for (Type x = t; x != null && x != typeof(object); x = x.BaseType)
                yield return x;
            foreach (Type i in t.GetInterfaces())
                yield return i;
        }

        internal static bool TryCall(JavaObject target, string nameSig, object[] args, out object result)
        {
            Delegate d = Connectors.GetOrAdd((target.Peer.GetType(), nameSig), k => Find(k.Item1, k.Item2));
            result = null;
            if (d == null)
                return false;
            string sig = nameSig.Substring(nameSig.IndexOf('.') + 1);
            List<string> types = JavaVM.ParameterTypes(sig);
            ParameterInfo[] ps = d.GetType().GetMethod("Invoke").GetParameters();
            var vals = new object[types.Count + 2];
            // The JNIEnv argument of the connector's handler is always IntPtr.Zero here, where the
            // Android runtime passes the real JNIEnv pointer.
            vals[0] = IntPtr.Zero;
            vals[1] = target.Handle;
            for (int i = 0; i < types.Count; i++)
            {
                Type pt = ps[i + 2].ParameterType;
                vals[i + 2] = pt == typeof(IntPtr) ? JniValues.ToHandle(i < args.Length ? args[i] : null) : JavaVM.ConvertTo(i < args.Length ? args[i] : null, pt);
            }
            object r;
            try
            {
                r = d.DynamicInvoke(vals);
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
            string rt = JavaVM.ReturnType(sig);
            result = rt.StartsWith("L") || rt.StartsWith("[") ? JavaVM.Resolve(r is IntPtr h ? h : IntPtr.Zero) : r;
            return true;
        }

        static Delegate Find(Type peerType, string nameSig)
        {
            int dot = nameSig.IndexOf('.');
            string name = nameSig.Substring(0, dot), sig = nameSig.Substring(dot + 1);
            foreach (Type t in Hierarchy(peerType))
            {
                foreach (MethodInfo m in t.GetMethods(All).Concat(t.GetProperties(All).SelectMany(p => p.GetAccessors(true))))
                {
                    var ra = m.GetCustomAttribute<Android.Runtime.RegisterAttribute>(false)
                        ?? t.GetProperties(All).FirstOrDefault(p => p.GetAccessors(true).Contains(m))?.GetCustomAttribute<Android.Runtime.RegisterAttribute>(false);
                    if (ra == null || ra.Name != name || ra.Signature != sig || string.IsNullOrEmpty(ra.Connector))
                        continue;
                    if (!t.IsInterface && !Overridden(peerType, m))
                        continue;
                    return Connector(t, ra.Connector);
                }
            }
            return null;
        }

        static bool Overridden(Type peerType, MethodInfo m)
        {
            if (m.IsAbstract)
                return true;
            if (!m.IsVirtual)
                return false;
            MethodInfo b = m.GetBaseDefinition();
            for (Type x = peerType; x != null && x != m.DeclaringType; x = x.BaseType)
            {
                foreach (MethodInfo o in x.GetMethods(All))
                {
                    if (o.Name == m.Name && o.GetBaseDefinition() == b)
                        return !(x.GetCustomAttribute<Android.Runtime.RegisterAttribute>(false)?.DoNotGenerateAcw ?? false);
                }
            }
            return false;
        }

        static Delegate Connector(Type declaring, string connector)
        {
            string method = connector;
            Type type = declaring;
            int colon = connector.IndexOf(':');
            if (colon >= 0)
            {
                method = connector.Substring(0, colon);
                string typeName = connector.Substring(colon + 1).Split(',')[0].Trim();
                type = declaring.Assembly.GetType(typeName)
                    ?? AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(typeName)).FirstOrDefault(x => x != null)
                    ?? declaring;
            }
            MethodInfo g = type.GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
            if (g == null)
                throw new MissingMethodException("Java stand-in: connector " + connector + " not found on " + type);
            return (Delegate) g.Invoke(null, null);
        }
    }
}
