// Stand-in for Java.Lang.Object, Java.Lang.Enum and the Java.Lang throwables (Mono.Android): managed peers of Java
// objects on the stand-in Java side (stubs/Mono.Android/StandIn/JavaVM.cs), by JNI handle.
using System;
using Android.Runtime;
using Android.StandIn;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public partial class Object : IJavaObject, IJavaPeerable, IDisposable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));

        /// <summary>A managed Java object: its Java part is a callable wrapper that calls back into this object.</summary>
        public Object()
        {
            Type t = GetType();
            string name = "java/lang/Object";
            for (Type x = t; x != null; x = x.BaseType)
            {
                var ra = (RegisterAttribute) Attribute.GetCustomAttribute(x, typeof(RegisterAttribute), false);
                if (ra != null)
                {
                    name = ra.Name;
                    break;
                }
            }
            var acw = new JavaObject(name) { ManagedCallable = true, Peer = this };
            if (name != "java/lang/Object" && JavaVM.GetClass(name) != null)
            {
                acw.Super = JavaVM.New(name, "()V");
                acw.Super.Self = acw;
            }
            Handle = acw.Handle;
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            SetHandle(handle, transfer);
        }

        public IntPtr Handle { get; private set; }

        public JniObjectReference PeerReference => new JniObjectReference(Handle);

        public virtual JniPeerMembers JniPeerMembers => _members;

        protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected virtual Type ThresholdType => typeof(Object);

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            Handle = value;
            JavaObject o = JavaVM.Resolve(value);
            if (o != null && o.Peer == null)
                o.Peer = this;
        }

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return (T) JniValues.PeerOf(handle, typeof(T));
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return (T) JniValues.PeerOf(handle, typeof(T));
        }

        public static object GetObject(IntPtr handle, JniHandleOwnership transfer, Type type)
        {
            return JniValues.PeerOf(handle, type ?? typeof(Object));
        }

        public void Dispose()
        {
            Dispose(true);
            JavaObject o = Handle == IntPtr.Zero ? null : JavaVM.Resolve(Handle);
            if (o != null && o.Peer == this)
                o.Peer = null;
            Handle = IntPtr.Zero;
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        public override string ToString()
        {
            JavaObject o = Handle == IntPtr.Zero ? null : JavaVM.Resolve(Handle);
            // For a managed-callable object this stub gives the .NET type name from
            // base.ToString(), while Mono.Android calls Java's toString() for every peer.
            return o == null || o.ManagedCallable ? base.ToString() : JavaVM.ToString(JniValues.Boundary(() => o.CallJava("toString.()Ljava/lang/String;", null)));
        }
    }

    [Register("java/lang/Enum", DoNotGenerateAcw = true)]
    public abstract partial class Enum : Object
    {
        protected Enum(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public int Ordinal() => JniValues.Primitive<int>(JniValues.Boundary(() => JavaVM.Resolve(Handle).Call("ordinal.()I")));

        public string Name() => JavaVM.ToString(JniValues.Boundary(() => JavaVM.Resolve(Handle).Call("name.()Ljava/lang/String;")));
    }

    [Register("java/lang/Throwable", DoNotGenerateAcw = true)]
    public partial class Throwable : System.Exception, IJavaObject, IJavaPeerable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Throwable", typeof(Throwable));

        public Throwable(IntPtr handle, JniHandleOwnership transfer)
        {
            Handle = handle;
        }

        /// <summary>A Java exception raised on the managed side: its Java object is made with the message.</summary>
        public Throwable(string message) : base(message)
        {
            string name = ((RegisterAttribute) Attribute.GetCustomAttribute(GetType(), typeof(RegisterAttribute), true))?.Name ?? "java/lang/Throwable";
            Handle = new JavaObject(name) { Message = message, Peer = this }.Handle;
        }

        public IntPtr Handle { get; private set; }

        public JniObjectReference PeerReference => new JniObjectReference(Handle);

        public virtual JniPeerMembers JniPeerMembers => _members;

        protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected virtual Type ThresholdType => typeof(Throwable);

        public override string Message => Handle == IntPtr.Zero ? base.Message : JavaVM.Resolve(Handle).Message ?? base.Message;

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }

    [Register("java/lang/Exception", DoNotGenerateAcw = true)]
    public partial class Exception : Throwable
    {
        public Exception(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public Exception(string message) : base(message)
        {
        }
    }

    [Register("java/lang/RuntimeException", DoNotGenerateAcw = true)]
    public partial class RuntimeException : Exception
    {
        public RuntimeException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public RuntimeException(string message) : base(message)
        {
        }
    }

    [Register("java/lang/SecurityException", DoNotGenerateAcw = true)]
    public partial class SecurityException : RuntimeException
    {
        public SecurityException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public SecurityException(string message) : base(message)
        {
        }
    }

    [Register("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
    public partial class IllegalArgumentException : RuntimeException
    {
        public IllegalArgumentException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public IllegalArgumentException(string message) : base(message)
        {
        }
    }

    [Register("java/lang/IllegalStateException", DoNotGenerateAcw = true)]
    public partial class IllegalStateException : RuntimeException
    {
        public IllegalStateException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public IllegalStateException(string message) : base(message)
        {
        }
    }
}
