// Stand-in for Android.Manifest (Mono.Android), continued: the network permission.
namespace Android
{
    public static partial class Manifest
    {
        public static partial class Permission
        {
            public const string Internet = "android.permission.INTERNET";
        }
    }
}
