// Stand-in for Java.Interop's peer-member access (Java.Interop / Mono.Android): JniPeerMembers with its instance and
// static methods and fields, JniType, JniObjectReference, JniArgumentValue, IJavaPeerable. Every call goes by the
// Java class name and "name.sig" to the stand-in Java VM (stubs/Mono.Android/StandIn/JavaVM.cs).
using System;
using System.Runtime.InteropServices;
using Android.Runtime;
using Android.StandIn;

namespace Java.Interop
{
    public partial interface IJavaPeerable : IDisposable
    {
        JniObjectReference PeerReference { get; }
        JniPeerMembers JniPeerMembers { get; }
    }

    public partial struct JniObjectReference
    {
        public JniObjectReference(IntPtr handle)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; }
        public bool IsValid => Handle != IntPtr.Zero;
    }

    /// <summary>One JNI argument (a jvalue union).</summary>
    [StructLayout(LayoutKind.Explicit, Size = 8)]
    public partial struct JniArgumentValue
    {
        [FieldOffset(0)] bool z;
        [FieldOffset(0)] sbyte b;
        [FieldOffset(0)] char c;
        [FieldOffset(0)] short s;
        [FieldOffset(0)] int i;
        [FieldOffset(0)] long j;
        [FieldOffset(0)] float f;
        [FieldOffset(0)] double d;
        [FieldOffset(0)] IntPtr l;

        public JniArgumentValue(bool value) : this() { z = value; }
        public JniArgumentValue(sbyte value) : this() { b = value; }
        public JniArgumentValue(char value) : this() { c = value; }
        public JniArgumentValue(short value) : this() { s = value; }
        public JniArgumentValue(int value) : this() { i = value; }
        public JniArgumentValue(long value) : this() { j = value; }
        public JniArgumentValue(float value) : this() { f = value; }
        public JniArgumentValue(double value) : this() { d = value; }
        public JniArgumentValue(IntPtr value) : this() { l = value; }
        public JniArgumentValue(JniObjectReference value) : this() { l = value.Handle; }
        public JniArgumentValue(IJavaPeerable value) : this() { l = value == null ? IntPtr.Zero : value.PeerReference.Handle; }
    }

    public sealed partial class JniType
    {
        internal JniType(string name)
        {
            Name = name;
        }

        public string Name { get; }
        public JniObjectReference PeerReference => new JniObjectReference(JavaVM.FindClass(Name).Handle);
    }

    public partial class JniPeerMembers
    {
        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            JniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
            JniPeerType = new JniType(jniPeerTypeName);
            InstanceMethods = new JniInstanceMethods(this);
            StaticMethods = new JniStaticMethods(this);
            InstanceFields = new JniInstanceFields(this);
            StaticFields = new JniStaticFields(this);
        }

        public string JniPeerTypeName { get; }
        public Type ManagedPeerType { get; }
        public JniType JniPeerType { get; }
        public JniInstanceMethods InstanceMethods { get; }
        public JniStaticMethods StaticMethods { get; }
        public JniInstanceFields InstanceFields { get; }
        public JniStaticFields StaticFields { get; }

        static JavaObject Target(IJavaPeerable self)
        {
            JavaObject o = JavaVM.Resolve(self.PeerReference.Handle);
            if (o == null)
                throw new ObjectDisposedException(self.GetType().FullName, "Java stand-in: call on a disposed peer");
            return o;
        }

        public sealed unsafe partial class JniInstanceMethods
        {
            readonly JniPeerMembers members;

            internal JniInstanceMethods(JniPeerMembers members)
            {
                this.members = members;
            }

            object Invoke(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                object[] a = JniValues.Read(encodedMember, parameters);
                return JniValues.Boundary(() => Target(self).CallJava(encodedMember, a));
            }

            /// <summary>Creates the Java object of a bound class (its stand-in), or the callable wrapper of a managed
            /// subclass (with the stand-in as its Java part when one is registered).</summary>
            public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters)
            {
                object[] a = JniValues.Read(constructorSignature, parameters);
                return (JniObjectReference) JniValues.Boundary(() =>
                {
                    var ra = (RegisterAttribute) Attribute.GetCustomAttribute(declaringType, typeof(RegisterAttribute), false);
                    if (declaringType == members.ManagedPeerType || (ra != null && ra.DoNotGenerateAcw))
                        return new JniObjectReference(JavaVM.New(members.JniPeerTypeName, constructorSignature, a).Handle);
                    var acw = new JavaObject(ra?.Name ?? members.JniPeerTypeName) { ManagedCallable = true };
                    if (JavaVM.GetClass(members.JniPeerTypeName) != null)
                    {
                        acw.Super = JavaVM.New(members.JniPeerTypeName, constructorSignature, a);
                        acw.Super.Self = acw;
                    }
                    return new JniObjectReference(acw.Handle);
                });
            }

            /// <summary>
            /// This does nothing in the stub, unlike Java.Interop, where it runs the Java
            /// constructor on the object that StartCreateInstance allocated. Here
            /// StartCreateInstance already builds the Java object with the constructor arguments,
            /// so callers still call both methods in order, but all the work happens in the first.
            /// </summary>
            public void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
            {
            }

            public void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke(encodedMember, self, parameters);
            public void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke(encodedMember, self, parameters);
            /// <summary>
            /// Nonvirtual calls go through the same Invoke as virtual ones in this stub, so the
            /// member is looked up on the target object by its "name.sig". Java.Interop instead
            /// calls the method of the declaring class without virtual dispatch.
            /// </summary>
            public void InvokeNonvirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke(encodedMember, self, parameters);
            public bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JniValues.Primitive<bool>(Invoke(encodedMember, self, parameters));
            public bool InvokeAbstractBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JniValues.Primitive<bool>(Invoke(encodedMember, self, parameters));
            public bool InvokeNonvirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JniValues.Primitive<bool>(Invoke(encodedMember, self, parameters));
            public int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JniValues.Primitive<int>(Invoke(encodedMember, self, parameters));
            public int InvokeAbstractInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JniValues.Primitive<int>(Invoke(encodedMember, self, parameters));
            public int InvokeNonvirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JniValues.Primitive<int>(Invoke(encodedMember, self, parameters));
            public long InvokeVirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JniValues.Primitive<long>(Invoke(encodedMember, self, parameters));
            public long InvokeAbstractInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JniValues.Primitive<long>(Invoke(encodedMember, self, parameters));
            public double InvokeVirtualDoubleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JniValues.Primitive<double>(Invoke(encodedMember, self, parameters));
            public double InvokeAbstractDoubleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JniValues.Primitive<double>(Invoke(encodedMember, self, parameters));
            public JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => new JniObjectReference(JniValues.ToHandle(Invoke(encodedMember, self, parameters)));
            public JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => new JniObjectReference(JniValues.ToHandle(Invoke(encodedMember, self, parameters)));
            public JniObjectReference InvokeNonvirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => new JniObjectReference(JniValues.ToHandle(Invoke(encodedMember, self, parameters)));
        }

        public sealed unsafe partial class JniStaticMethods
        {
            readonly JniPeerMembers members;

            internal JniStaticMethods(JniPeerMembers members)
            {
                this.members = members;
            }

            object Invoke(string encodedMember, JniArgumentValue* parameters)
            {
                object[] a = JniValues.Read(encodedMember, parameters);
                return JniValues.Boundary(() => JavaVM.CallStatic(members.JniPeerTypeName, encodedMember, a));
            }

            public void InvokeVoidMethod(string encodedMember, JniArgumentValue* parameters) => Invoke(encodedMember, parameters);
            public bool InvokeBooleanMethod(string encodedMember, JniArgumentValue* parameters) => JniValues.Primitive<bool>(Invoke(encodedMember, parameters));
            public int InvokeInt32Method(string encodedMember, JniArgumentValue* parameters) => JniValues.Primitive<int>(Invoke(encodedMember, parameters));
            public long InvokeInt64Method(string encodedMember, JniArgumentValue* parameters) => JniValues.Primitive<long>(Invoke(encodedMember, parameters));
            public JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters) => new JniObjectReference(JniValues.ToHandle(Invoke(encodedMember, parameters)));
        }

        public sealed partial class JniInstanceFields
        {
            readonly JniPeerMembers members;

            internal JniInstanceFields(JniPeerMembers members)
            {
                this.members = members;
            }

            object Get(string encodedMember, IJavaPeerable self) => JniValues.Boundary(() => Target(self).CallJava(encodedMember, Array.Empty<object>()));

            void Set(string encodedMember, IJavaPeerable self, object value) => JniValues.Boundary(() => Target(self).CallJava(encodedMember, new[] { value }));

            public int GetInt32Value(string encodedMember, IJavaPeerable self) => JniValues.Primitive<int>(Get(encodedMember, self));
            public bool GetBooleanValue(string encodedMember, IJavaPeerable self) => JniValues.Primitive<bool>(Get(encodedMember, self));
            public long GetInt64Value(string encodedMember, IJavaPeerable self) => JniValues.Primitive<long>(Get(encodedMember, self));
            public JniObjectReference GetObjectValue(string encodedMember, IJavaPeerable self) => new JniObjectReference(JniValues.ToHandle(Get(encodedMember, self)));
            public void SetValue(string encodedMember, IJavaPeerable self, int value) => Set(encodedMember, self, value);
            public void SetValue(string encodedMember, IJavaPeerable self, bool value) => Set(encodedMember, self, value);
            public void SetValue(string encodedMember, IJavaPeerable self, long value) => Set(encodedMember, self, value);
            public void SetValue(string encodedMember, IJavaPeerable self, JniObjectReference value) => Set(encodedMember, self, JavaVM.Resolve(value.Handle));
        }

        public sealed partial class JniStaticFields
        {
            readonly JniPeerMembers members;

            internal JniStaticFields(JniPeerMembers members)
            {
                this.members = members;
            }

            object Get(string encodedMember) => JniValues.Boundary(() => JavaVM.GetStaticField(members.JniPeerTypeName, encodedMember));

            public int GetInt32Value(string encodedMember) => JniValues.Primitive<int>(Get(encodedMember));
            public bool GetBooleanValue(string encodedMember) => JniValues.Primitive<bool>(Get(encodedMember));
            public JniObjectReference GetObjectValue(string encodedMember) => new JniObjectReference(JniValues.ToHandle(Get(encodedMember)));
        }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
    public sealed partial class JavaTypeParametersAttribute : Attribute
    {
        public JavaTypeParametersAttribute(string[] typeParameters)
        {
            TypeParameters = typeParameters;
        }

        public string[] TypeParameters { get; }
    }
}
