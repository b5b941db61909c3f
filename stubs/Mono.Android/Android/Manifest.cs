// Stand-in for Android.Manifest (Mono.Android): the permission names the program asks for.
namespace Android
{
    public static partial class Manifest
    {
        public static partial class Permission
        {
            public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
        }
    }
}
