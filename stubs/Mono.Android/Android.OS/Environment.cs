// Stand-in for Android.OS.Environment (Mono.Android): external storage is the folder "sdcard" under the storage root,
// the path in the environment variable ANDROID_STORAGE (default: "android-storage" under the temp dir).
using System.IO;

namespace Android.OS
{
    public partial class Environment
    {
        // The storage root; the other storage stand-ins (e.g. the app's files dir) put their folders under it too.
        internal static string StorageRoot
        {
            get
            {
                string root = System.Environment.GetEnvironmentVariable("ANDROID_STORAGE");
                if (string.IsNullOrEmpty(root))
                {
                    root = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "android-storage");
                }
                return root;
            }
        }

        public static Java.IO.File ExternalStorageDirectory
        {
            get
            {
                string dir = System.IO.Path.Combine(StorageRoot, "sdcard");
                Directory.CreateDirectory(dir);
                return new Java.IO.File(dir);
            }
        }
    }
}
