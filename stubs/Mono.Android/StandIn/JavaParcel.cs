// Stand-in for the Java side of android.os.Parcel and android.os.Binder: the parcel's values in order, and the
// binder base class of Java-side service stand-ins (override OnTransact; see JavaVM.cs, "Bindable services").
using System;
using System.Collections.Generic;

namespace Android.StandIn
{
    [JavaClass("android/os/Parcel")]
    public partial class JavaParcel : JavaObject
    {
        readonly List<object> items = new List<object>();

        public int Position { get; set; }

        public void Clear()
        {
            items.Clear();
            Position = 0;
        }

        public void Write(object value) => items.Add(value);

        object Next()
        {
            // Reading past the end throws BadParcelableException here, whereas Android's Parcel
            // returns a default value such as 0 or null.
            if (Position >= items.Count)
                throw JavaVM.Throw("android/os/BadParcelableException", "read past the end of the parcel");
            return items[Position++];
        }

        public int ReadInt() => (int) JavaVM.ConvertTo(Next(), typeof(int));
        public long ReadLong() => (long) JavaVM.ConvertTo(Next(), typeof(long));
        public string ReadString() => JavaVM.ToString(Next());
        public byte[] CreateByteArray() => (byte[]) JavaVM.ConvertTo(Next(), typeof(byte[]));

        public void EnforceInterface(string descriptor)
        {
            string token = ReadString();
            if (token != descriptor)
                throw JavaVM.Throw("java/lang/SecurityException", "Binder invocation to an incorrect interface: " + token);
        }

        /// <summary>Writes an exception the way Parcel.writeException does (code -1: SecurityException, -3:
        /// IllegalArgumentException, -5: IllegalStateException).</summary>
        public void WriteException(int code, string message)
        {
            Write(code);
            Write(message);
        }

        public void ReadException()
        {
            int code = ReadInt();
            if (code == 0)
                return;
            string message = ReadString();
            // Only codes -1, -3 and -5 get their own exception class here; every other code
            // becomes RuntimeException, whereas Android's Parcel maps more codes, such as -4 to
            // NullPointerException.
            string cls = code == -1 ? "java/lang/SecurityException" : code == -3 ? "java/lang/IllegalArgumentException" : code == -5 ? "java/lang/IllegalStateException" : "java/lang/RuntimeException";
            throw JavaVM.Throw(cls, message);
        }
    }

    [JavaClass("android/os/Binder", Implements = new[] { "android/os/IBinder" })]
    public partial class JavaBinder : JavaObject
    {
        public string Descriptor { get; set; }

        [JavaMember("getInterfaceDescriptor.()Ljava/lang/String;")]
        public string GetInterfaceDescriptor() => Descriptor;

        [JavaMember("transact.(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z")]
        public bool Transact(int code, JavaParcel data, JavaParcel reply, int flags)
        {
            if (data != null)
                data.Position = 0;
            bool r = (bool) JavaVM.ConvertTo(This.Call("onTransact.(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", code, data, reply, flags), typeof(bool));
            if (reply != null)
                reply.Position = 0;
            return r;
        }

        /// <summary>Answers one transaction; service stand-ins override it.</summary>
        [JavaMember("onTransact.(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z")]
        public virtual bool OnTransact(int code, JavaParcel data, JavaParcel reply, int flags) => false;
    }
}
