// Stand-in for Android.OS's binder types (Mono.Android): IInterface, IBinder, Binder, IParcelable,
// IParcelableCreator, ParcelableWriteFlags and Handler. A Binder made in managed code answers Transact with its own
// OnTransact; a binder from the Java side (a JavaBinder stand-in, see StandIn/JavaParcel.cs) is called through JNI.
using System;
using Android.Runtime;
using Android.StandIn;

namespace Android.OS
{
    public partial interface IInterface : IJavaObject
    {
        IBinder AsBinder();
    }

    [Register("android/os/IBinder", DoNotGenerateAcw = true)]
    public partial interface IBinder : IJavaObject
    {
        string InterfaceDescriptor { get; }
        IInterface QueryLocalInterface(string descriptor);
        bool Transact(int code, Parcel data, Parcel reply, int flags);
    }

    [Register("android/os/Binder", DoNotGenerateAcw = true)]
    public partial class Binder : Java.Lang.Object, IBinder
    {
        IInterface owner;
        string descriptor;

        public Binder()
        {
        }

        public Binder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public void AttachInterface(IInterface owner, string descriptor)
        {
            this.owner = owner;
            this.descriptor = descriptor;
        }

        public string InterfaceDescriptor => Local ? descriptor : JavaVM.ToString(JniValues.Boundary(() => Java.Call("getInterfaceDescriptor.()Ljava/lang/String;")));

        public IInterface QueryLocalInterface(string descriptor) => Local && descriptor == this.descriptor ? owner : null;

        protected virtual bool OnTransact(int code, Parcel data, Parcel reply, int flags) => false;

        public bool Transact(int code, Parcel data, Parcel reply, int flags)
        {
            if (Local)
                return OnTransact(code, data, reply, flags);
            return JniValues.Primitive<bool>(JniValues.Boundary(() => Java.Call("transact.(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", code, data, reply, flags)));
        }

        JavaObject Java => JavaVM.Resolve(Handle);

        // A binder made in managed code (not a wrapper of a Java-side binder).
        bool Local => Java.ManagedCallable;
    }

    [Register("android/os/Parcelable", DoNotGenerateAcw = true)]
    public partial interface IParcelable : IJavaObject
    {
        int DescribeContents();
        void WriteToParcel(Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags);
    }

    [Register("android/os/Parcelable$Creator", DoNotGenerateAcw = true)]
    public partial interface IParcelableCreator : IJavaObject
    {
        Java.Lang.Object CreateFromParcel(Parcel source);
        Java.Lang.Object[] NewArray(int size);
    }

    [Flags]
    public enum ParcelableWriteFlags
    {
        None = 0,
        ReturnValue = 1,
    }

    /// <summary>Delivers callbacks; the stand-in host has one looper (StandIn.JavaVM.Post).</summary>
    [Register("android/os/Handler", DoNotGenerateAcw = true)]
    public partial class Handler : Java.Lang.Object
    {
        public Handler()
        {
        }

        public Handler(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public bool Post(Action action)
        {
            JavaVM.Post(action);
            return true;
        }
    }
}
