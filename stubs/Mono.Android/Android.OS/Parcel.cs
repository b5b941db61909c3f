// Stand-in for Android.OS.Parcel (Mono.Android): the parcel's values live in a Java-side JavaParcel, so managed code
// and Java-side stand-in services read and write the same parcel.
using System;
using Android.Runtime;
using Android.StandIn;

namespace Android.OS
{
    [Register("android/os/Parcel", DoNotGenerateAcw = true)]
    public sealed partial class Parcel : Java.Lang.Object
    {
        public Parcel(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        JavaParcel P => (JavaParcel) JavaVM.Resolve(Handle);

        public static Parcel Obtain() => new Parcel(new JavaParcel().Handle, JniHandleOwnership.DoNotTransfer);

        public void Recycle() => P.Clear();
        public void WriteInt(int val) => P.Write(val);
        public int ReadInt() => P.ReadInt();
        public void WriteLong(long val) => P.Write(val);
        public long ReadLong() => P.ReadLong();
        public void WriteString(string val) => P.Write(val);
        public string ReadString() => P.ReadString();
        public void WriteByteArray(byte[] b) => P.Write(b == null ? null : (byte[]) b.Clone());
        public byte[] CreateByteArray() => P.CreateByteArray();
        public void WriteInterfaceToken(string interfaceName) => P.Write(interfaceName);
        public void EnforceInterface(string interfaceName) => P.EnforceInterface(interfaceName);
        public void WriteNoException() => P.Write(0);
        public void ReadException() => JniValues.Boundary(() => { P.ReadException(); return null; });
        /// <summary>
        /// Counts values, not bytes as on Android, so positions worked out from Android byte sizes
        /// point at other values here.
        /// </summary>
        public int DataPosition() => P.Position;
        public void SetDataPosition(int pos) => P.Position = pos;
    }
}
