// Stand-in for Android.OS.RemoteException and Android.Util.AndroidException (Mono.Android): what a binder call to a
// remote process throws when that process fails.
using System;
using Android.Runtime;

namespace Android.Util
{
    [Register("android/util/AndroidException", DoNotGenerateAcw = true)]
    public partial class AndroidException : Java.Lang.Exception
    {
        public AndroidException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public AndroidException(string message) : base(message)
        {
        }
    }
}

namespace Android.OS
{
    [Register("android/os/RemoteException", DoNotGenerateAcw = true)]
    public partial class RemoteException : Android.Util.AndroidException
    {
        public RemoteException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public RemoteException(string message) : base(message)
        {
        }
    }
}
