// Stand-in for the Java VM behind Mono.Android's JNI calls: the "Java side" of the stand-in host. JNIEnv,
// JniPeerMembers, Java.Lang.Object handles and Context.BindService all resolve here, so the project's own binding code
// (007, 010, 013) runs unchanged against Java-side stand-in objects written in C#.
//
// HOW TO REGISTER JAVA-SIDE STAND-INS
// -----------------------------------
// 1. A Java class: a C# class deriving from Android.StandIn.JavaObject, marked [JavaClass("jni/class/Name")] (optional
//    Extends = "jni/super/Class", Implements = new[] { "jni/iface/Name" } for IsInstanceOf and inherited members).
//    It is found by its attribute in any loaded assembly (or call JavaVM.Register(typeof(X)) once).
// 2. Members, each marked [JavaMember("name.sig")] with the same "name.sig" string the binding code uses as __id
//    (e.g. "getModuleBayCount.()I"):
//      - instance methods: a public instance method;   static methods: a public static method;
//      - constructors: a C# constructor marked [JavaMember("(I)V")] (the JNI constructor signature alone);
//      - fields: a field or property marked [JavaMember("NAME.Lsig;")] (static or instance). Instance fields not
//        declared are kept in JavaObject.Fields by "name.sig".
//    Parameters and results are converted by the JNI signature: primitives as C# bool/int/long/...; java/lang/String
//    as string; other objects as JavaObject (or a subclass); arrays as C# arrays (JavaObject[], string[], byte[], ...);
//    java/util/HashMap as JavaHashMap. Return a string, JavaObject, array, IDictionary or primitive; null is null.
//    Throw a Java exception with `throw JavaVM.Throw("java/lang/SecurityException", "message")`: the caller gets the
//    managed peer type registered for that Java class (e.g. Java.Lang.SecurityException).
// 3. Enums: derive from JavaEnum and give [JavaClass(..., EnumConstants = "A,B,C")]: static fields "A.L...;",
//    values() and valueOf() work; ordinal() and name() come from JavaEnum; JavaVM.Enum("jni/Name", "A") gets one.
// 4. Calling back the project's listeners: someJavaObject.Call("statusChanged.(ILcom/x/Status;)V", 1, status). For
//    a managed object (e.g. a Java.Lang.Object subclass implementing a bound interface) this goes through the
//    binding's own [Register(name, sig, connector)] handler (n_... method), exactly as Java would call it. A managed
//    subclass of a bound class gets the registered stand-in of that class as its JavaObject.Super (members it does
//    not override are served there; inside the stand-in, `This` is the managed object's Java part).
//    JavaVM.Post(action) runs an action on the stand-in main looper thread (where Android delivers callbacks).
// 5. Bindable services: a JavaObject class marked [JavaService("package/service.Class")] (the Intent's component as
//    "package/class", or its class name, or its action; or call JavaVM.RegisterService) with a method
//    `public object OnBind(Intent intent)` returning the binder (a JavaBinder, or a managed Android.OS.Binder).
//    Context.BindService finds it and posts IServiceConnection.OnServiceConnected(ComponentName, IBinder) on the
//    main looper; with no matching service BindService returns false. A binder stand-in derives from JavaBinder and
//    overrides OnTransact(code, data, reply, flags), reading and writing the JavaParcel objects (ReadInt, ReadString,
//    Write, EnforceInterface, WriteException); managed Parcel/IBinder.Transact calls reach it unchanged.
// Examples: stubs/Mono.Android/Empower/ (a device service with listeners), Services/Licensing/ (bound services).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace Android.StandIn
{
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed partial class JavaClassAttribute : Attribute
    {
        public JavaClassAttribute(string name) { Name = name; }
        public string Name { get; }
        public string Extends { get; set; }
        public string[] Implements { get; set; }
        public string EnumConstants { get; set; }
    }

    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = true)]
    public sealed partial class JavaMemberAttribute : Attribute
    {
        public JavaMemberAttribute(string nameAndSignature) { NameAndSignature = nameAndSignature; }
        public string NameAndSignature { get; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public sealed partial class JavaServiceAttribute : Attribute
    {
        public JavaServiceAttribute(string componentOrAction) { ComponentOrAction = componentOrAction; }
        public string ComponentOrAction { get; }
    }

    /// <summary>A Java exception thrown on the Java side; JNI entry points turn it into the managed peer.</summary>
    public sealed partial class JavaThrowable : System.Exception
    {
        public JavaThrowable(JavaObject throwable) : base(throwable.Message) { Throwable = throwable; }
        public JavaObject Throwable { get; }
    }

    /// <summary>One registered Java class: its stand-in type and members.</summary>
    public sealed partial class JavaClassInfo
    {
        internal string Name;
        internal Type StandIn;
        internal string Super = "java/lang/Object";
        internal string[] Interfaces = Array.Empty<string>();
        internal string[] EnumConstants;
        internal readonly Dictionary<string, MemberInfo> Members = new Dictionary<string, MemberInfo>();
        internal readonly Dictionary<string, JavaEnum> EnumValues = new Dictionary<string, JavaEnum>();
    }

    public static partial class JavaVM
    {
        static readonly object Gate = new object();
        static readonly Dictionary<IntPtr, JavaObject> Handles = new Dictionary<IntPtr, JavaObject>();
        static readonly Dictionary<string, JavaClassInfo> Classes = new Dictionary<string, JavaClassInfo>();
        static readonly Dictionary<string, JavaClassObject> ClassObjects = new Dictionary<string, JavaClassObject>();
        static readonly Dictionary<string, Type> Services = new Dictionary<string, Type>();
        static readonly List<string> MemberIds = new List<string> { null };
        static readonly Dictionary<string, IntPtr> MemberIdOf = new Dictionary<string, IntPtr>();
        static readonly HashSet<Assembly> Scanned = new HashSet<Assembly>();
        static long nextHandle = 0x1000;

        // ---- handles ----

        internal static IntPtr NewHandle(JavaObject o)
        {
            lock (Gate)
            {
                IntPtr h = new IntPtr(Interlocked.Add(ref nextHandle, 8));
                Handles[h] = o;
                return h;
            }
        }

        /// <summary>The Java object behind a handle (null for IntPtr.Zero).</summary>
        public static JavaObject Resolve(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return null;
            lock (Gate)
            {
                if (Handles.TryGetValue(handle, out JavaObject o))
                    return o;
            }
            throw new InvalidOperationException("Java stand-in: invalid JNI handle 0x" + handle.ToString("x"));
        }

        /// <summary>Frees the handle of a value object (string, array) after DeleteLocalRef.</summary>
        internal static void Release(IntPtr handle)
        {
            lock (Gate)
            {
                if (Handles.TryGetValue(handle, out JavaObject o) && (o is JavaString || o is JavaArray) && o.Peer == null)
                {
                    Handles.Remove(handle);
                    o.ClearHandle();
                }
            }
        }

        // ---- classes ----

        /// <summary>Registers a stand-in Java class type (done automatically for types in loaded assemblies).</summary>
        public static void Register(Type type)
        {
            var a = type.GetCustomAttribute<JavaClassAttribute>();
            if (a == null)
                throw new ArgumentException(type + " has no [JavaClass]");
            var info = new JavaClassInfo { Name = a.Name, StandIn = type };
            if (a.Extends != null)
                info.Super = a.Extends;
            else if (type.BaseType != null && type.BaseType.GetCustomAttribute<JavaClassAttribute>() is JavaClassAttribute b)
                info.Super = b.Name;
            if (a.Implements != null)
                info.Interfaces = a.Implements;
            if (a.EnumConstants != null)
            {
                info.EnumConstants = a.EnumConstants.Split(',').Select(s => s.Trim()).ToArray();
                info.Super = "java/lang/Enum";
            }
            for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
            {
                foreach (MemberInfo m in t.GetMembers(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly))
                {
                    foreach (var ma in m.GetCustomAttributes<JavaMemberAttribute>())
                    {
                        if (!info.Members.ContainsKey(ma.NameAndSignature))
                            info.Members[ma.NameAndSignature] = m;
                    }
                }
            }
            lock (Gate)
            {
                Classes[a.Name] = info;
                foreach (var s in type.GetCustomAttributes<JavaServiceAttribute>())
                    Services[s.ComponentOrAction] = type;
            }
        }

        static void ScanAssemblies()
        {
            foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                lock (Gate)
                {
                    if (!Scanned.Add(asm))
                        continue;
                }
                if (asm.IsDynamic)
                    continue;
                Type[] types;
                try { types = asm.GetTypes(); }
                catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                foreach (Type t in types)
                {
                    if (t.IsDefined(typeof(JavaClassAttribute), false))
                        Register(t);
                    else
                        foreach (var s in t.GetCustomAttributes<JavaServiceAttribute>(false))
                            RegisterService(s.ComponentOrAction, t);
                }
            }
        }

        /// <summary>The registered stand-in class of that name, or null.</summary>
        public static JavaClassInfo GetClass(string name)
        {
            if (name == null)
                return null;
            lock (Gate)
            {
                if (Classes.TryGetValue(name, out JavaClassInfo c))
                    return c;
            }
            ScanAssemblies();
            lock (Gate)
            {
                Classes.TryGetValue(name, out JavaClassInfo c);
                return c;
            }
        }

        /// <summary>The java/lang/Class object of a class name (one per name).</summary>
        public static JavaClassObject FindClass(string name)
        {
            lock (Gate)
            {
                if (!ClassObjects.TryGetValue(name, out JavaClassObject c))
                    ClassObjects[name] = c = new JavaClassObject(name);
                return c;
            }
        }

        /// <summary>True when class <paramref name="name"/> is, extends or implements <paramref name="target"/>.</summary>
        public static bool IsAssignable(string name, string target)
        {
            for (int depth = 0; name != null && depth < 32; depth++)
            {
                if (name == target || target == "java/lang/Object")
                    return true;
                JavaClassInfo c = GetClass(name);
                if (c == null)
                    return false;
                if (c.Interfaces.Any(i => IsAssignable(i, target)))
                    return true;
                name = c.Super;
            }
            return false;
        }

        // ---- member ids (GetMethodID / GetFieldID) ----

        internal static IntPtr MemberId(string name, string sig)
        {
            string key = name + "." + sig;
            lock (Gate)
            {
                if (!MemberIdOf.TryGetValue(key, out IntPtr id))
                {
                    MemberIds.Add(key);
                    MemberIdOf[key] = id = new IntPtr(MemberIds.Count - 1);
                }
                return id;
            }
        }

        internal static string MemberName(IntPtr id)
        {
            lock (Gate)
                return MemberIds[(int) id];
        }

        // ---- creating objects ----

        /// <summary>Creates an instance of a Java class: its stand-in constructor with that signature, or, for a class
        /// with no stand-in (a managed-callable wrapper such as "mono/...Implementor"), a plain object of that name.</summary>
        public static JavaObject New(string className, string ctorSig, params object[] args)
        {
            JavaClassInfo c = GetClass(className);
            if (c == null)
                return new JavaObject(className) { ManagedCallable = true };
            if (c.Members.TryGetValue(ctorSig, out MemberInfo m) && m is ConstructorInfo ci)
            {
                var o = (JavaObject) Invoke(() => ci.Invoke(ConvertArgs(ci.GetParameters(), ctorSig, args)));
                o.ClassName = className;
                return o;
            }
            ConstructorInfo def = c.StandIn.GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null);
            if (def != null && (ctorSig == "()V" || ctorSig == null))
            {
                var o = (JavaObject) def.Invoke(null);
                o.ClassName = className;
                return o;
            }
            throw new MissingMethodException("Java stand-in: no constructor " + ctorSig + " on " + className);
        }

        /// <summary>A Java exception to throw from a stand-in member.</summary>
        public static JavaThrowable Throw(string className, string message)
        {
            JavaObject t = GetClass(className) != null ? New(className, "(Ljava/lang/String;)V", message) : new JavaObject(className);
            t.Message = message;
            return new JavaThrowable(t);
        }

        // ---- calls ----

        /// <summary>Calls a static Java method on a registered stand-in class.</summary>
        public static object CallStatic(string className, string nameSig, params object[] args)
        {
            for (string n = className; n != null;)
            {
                JavaClassInfo c = GetClass(n);
                if (c == null)
                    break;
                if (c.Members.TryGetValue(nameSig, out MemberInfo m) && m is MethodInfo mi && mi.IsStatic)
                    return Invoke(() => mi.Invoke(null, ConvertArgs(mi.GetParameters(), nameSig, args)));
                if (c.EnumConstants != null && nameSig.StartsWith("values.()"))
                    return c.EnumConstants.Select(e => (JavaObject) EnumValue(c, e)).ToArray();
                if (c.EnumConstants != null && nameSig.StartsWith("valueOf.(Ljava/lang/String;)"))
                {
                    string s = ToString(args[0]);
                    if (!c.EnumConstants.Contains(s))
                        throw Throw("java/lang/IllegalArgumentException", "No enum constant " + className + "." + s);
                    return EnumValue(c, s);
                }
                n = c.Super;
            }
            throw new MissingMethodException("Java stand-in: no static method " + nameSig + " on " + className);
        }

        /// <summary>Reads a static Java field of a registered stand-in class (enum constants included).</summary>
        public static object GetStaticField(string className, string nameSig)
        {
            JavaClassInfo c = GetClass(className);
            if (c != null)
            {
                if (c.Members.TryGetValue(nameSig, out MemberInfo m))
                {
                    if (m is FieldInfo f)
                        return f.GetValue(null);
                    if (m is PropertyInfo p)
                        return p.GetValue(null);
                }
                string name = nameSig.Substring(0, nameSig.IndexOf('.'));
                if (c.EnumConstants != null && c.EnumConstants.Contains(name))
                    return EnumValue(c, name);
            }
            throw new MissingFieldException("Java stand-in: no static field " + nameSig + " on " + className);
        }

        /// <summary>The constant of a stand-in Java enum class, e.g. Enum("com/x/State", "ON").</summary>
        public static JavaEnum Enum(string className, string name) => EnumValue(GetClass(className), name);

        static JavaEnum EnumValue(JavaClassInfo c, string name)
        {
            lock (c.EnumValues)
            {
                if (!c.EnumValues.TryGetValue(name, out JavaEnum e))
                {
                    e = (JavaEnum) Activator.CreateInstance(c.StandIn, true);
                    e.ClassName = c.Name;
                    e.EnumName = name;
                    e.EnumOrdinal = Array.IndexOf(c.EnumConstants, name);
                    c.EnumValues[name] = e;
                }
                return e;
            }
        }

        /// <summary>Finds an instance member of a stand-in class along its class chain.</summary>
        internal static MemberInfo FindMember(string className, string nameSig)
        {
            for (string n = className; n != null;)
            {
                JavaClassInfo c = GetClass(n);
                if (c == null)
                    return null;
                if (c.Members.TryGetValue(nameSig, out MemberInfo m))
                    return m;
                foreach (string i in c.Interfaces)
                {
                    JavaClassInfo ic = GetClass(i);
                    if (ic != null && ic.Members.TryGetValue(nameSig, out m))
                        return m;
                }
                n = c.Super;
            }
            return null;
        }

        internal static object InvokeMember(JavaObject target, MemberInfo m, string nameSig, object[] args)
        {
            switch (m)
            {
                case MethodInfo mi:
                    return Invoke(() => mi.Invoke(mi.IsStatic ? null : target, ConvertArgs(mi.GetParameters(), nameSig, args)));
                case FieldInfo fi:
                    if (args.Length == 0)
                        return fi.GetValue(fi.IsStatic ? null : target);
                    fi.SetValue(fi.IsStatic ? null : target, ConvertTo(args[0], fi.FieldType));
                    return null;
                case PropertyInfo pi:
                    if (args.Length == 0)
                        return pi.GetValue(pi.GetMethod.IsStatic ? null : target);
                    pi.SetValue(pi.SetMethod.IsStatic ? null : target, ConvertTo(args[0], pi.PropertyType));
                    return null;
            }
            throw new MissingMethodException("Java stand-in: " + nameSig);
        }

        static object Invoke(Func<object> call)
        {
            try
            {
                return call();
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        // ---- value conversion (Java side) ----

        /// <summary>The JNI types of a signature's parameters, e.g. "(ILjava/lang/String;)V" -> ["I", "Ljava/lang/String;"].</summary>
        public static List<string> ParameterTypes(string sig)
        {
            var list = new List<string>();
            int i = sig.IndexOf('(') + 1;
            while (i > 0 && i < sig.Length && sig[i] != ')')
            {
                int start = i;
                while (sig[i] == '[')
                    i++;
                if (sig[i] == 'L')
                    i = sig.IndexOf(';', i);
                i++;
                list.Add(sig.Substring(start, i - start));
            }
            return list;
        }

        /// <summary>The JNI return type of a signature ("V" for a constructor or void).</summary>
        public static string ReturnType(string sig)
        {
            int i = sig.IndexOf(')');
            return i < 0 ? sig.Substring(sig.IndexOf('.') + 1) : sig.Substring(i + 1);
        }

        static object[] ConvertArgs(ParameterInfo[] ps, string sig, object[] args)
        {
            var r = new object[ps.Length];
            for (int i = 0; i < ps.Length; i++)
                r[i] = i < args.Length ? ConvertTo(args[i], ps[i].ParameterType) : null;
            return r;
        }

        /// <summary>Converts a Java-side value (boxed primitive, JavaObject or C# value) to a C# type.</summary>
        public static object ConvertTo(object v, Type t)
        {
            if (v == null)
                return t.IsValueType ? Activator.CreateInstance(t) : null;
            if (t.IsInstanceOfType(v))
                return v;
            if (t == typeof(string))
                return ToString(v);
            if (v is JavaString js)
                return ConvertTo(js.Value, t);
            if (t.IsArray && v is JavaArray ja)
            {
                Type et = t.GetElementType();
                Array a = Array.CreateInstance(et, ja.Items.Length);
                for (int i = 0; i < a.Length; i++)
                    a.SetValue(ConvertTo(ja.Items.GetValue(i), et), i);
                return a;
            }
            if (t.IsArray && v is Array src)
                return ConvertTo(new JavaArray(null, src), t);
            if (t.IsEnum)
                return System.Enum.ToObject(t, v);
            if (v is IConvertible && typeof(IConvertible).IsAssignableFrom(t))
                return Convert.ChangeType(v, t);
            if (v is Java.Lang.Object peer && peer.Handle != IntPtr.Zero)
                return ConvertTo(Resolve(peer.Handle), t);
            return v;
        }

        internal static string ToString(object v)
        {
            switch (v)
            {
                case null: return null;
                case string s: return s;
                case JavaString js: return js.Value;
                default: return v.ToString();
            }
        }

        /// <summary>Converts a C# value into a Java-side value: strings, arrays and dictionaries become Java objects,
        /// managed peers become their Java objects, primitives stay boxed.</summary>
        public static object ToJava(object v)
        {
            switch (v)
            {
                case null: return null;
                case JavaObject o: return o;
                case string s: return new JavaString(s);
                case Java.Lang.Object p: return Resolve(p.Handle);
                case Java.Lang.Throwable th: return Resolve(th.Handle);
                case System.Collections.IDictionary d: return new JavaHashMap(d);
                case Array a: return new JavaArray(null, a);
                default: return v;
            }
        }

        // ---- services (Context.BindService) ----

        /// <summary>The stand-in service type for an Intent's "package/class" component or action, or null.</summary>
        public static Type FindService(params string[] keys)
        {
            ScanAssemblies();
            lock (Gate)
            {
                foreach (string k in keys)
                {
                    if (k != null && Services.TryGetValue(k, out Type t))
                        return t;
                }
            }
            return null;
        }

        /// <summary>Registers a bindable service type under a component ("package/class") or action.</summary>
        public static void RegisterService(string componentOrAction, Type serviceType)
        {
            lock (Gate)
                Services[componentOrAction] = serviceType;
        }

        // ---- main looper ----

        static readonly BlockingCollection<Action> Queue = new BlockingCollection<Action>();
        static Thread looper;

        /// <summary>Runs an action on the stand-in main looper thread, in order of posting.</summary>
        public static void Post(Action action)
        {
            lock (Queue)
            {
                if (looper == null)
                {
                    looper = new Thread(() =>
                    {
                        foreach (Action a in Queue.GetConsumingEnumerable())
                        {
                            try { a(); }
                            catch (System.Exception e) { Console.Error.WriteLine("Java stand-in looper: " + e); }
                        }
                    }) { IsBackground = true, Name = "main looper (stand-in)" };
                    looper.Start();
                }
            }
            Queue.Add(action);
        }

        /// <summary>True on the stand-in main looper thread.</summary>
        public static bool OnLooper => Thread.CurrentThread == looper;
    }
}
