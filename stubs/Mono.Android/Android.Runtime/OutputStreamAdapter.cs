// Stand-in for Android.Runtime.OutputStreamAdapter and OutputStreamInvoker (Mono.Android): a managed Stream handed to
// Java as a java.io.OutputStream, and back. The Java side is the JavaOutputStream stand-in below.
using System;
using System.IO;
using Android.StandIn;

namespace Android.Runtime
{
    public partial class OutputStreamAdapter
    {
        public static IntPtr ToLocalJniHandle(Stream stream)
        {
            return stream == null ? IntPtr.Zero : JniValues.ToHandle(new JavaOutputStream(stream));
        }
    }

    public partial class OutputStreamInvoker
    {
        public static Stream FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            return (JavaVM.Resolve(handle) as JavaOutputStream)?.Stream;
        }
    }
}

namespace Android.StandIn
{
    /// <summary>java.io.OutputStream over a managed Stream.</summary>
    [JavaClass("java/io/OutputStream")]
    public partial class JavaOutputStream : JavaObject
    {
        public JavaOutputStream()
        {
        }

        public JavaOutputStream(Stream stream)
        {
            Stream = stream;
        }

        public Stream Stream { get; }

        [JavaMember("write.([BII)V")]
        public void Write(byte[] buffer, int offset, int count) => Stream.Write(buffer, offset, count);

        [JavaMember("write.(I)V")]
        public void Write(int b) => Stream.WriteByte((byte) b);

        [JavaMember("flush.()V")]
        public void Flush() => Stream.Flush();

        [JavaMember("close.()V")]
        public void Close() => Stream.Dispose();
    }
}
