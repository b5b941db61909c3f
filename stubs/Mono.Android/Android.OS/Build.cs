// Stand-in for Android.OS.Build, BuildVersionCodes and DeadObjectException (Mono.Android): the device's serial number
// is the environment variable ANDROID_SERIAL (default "STANDIN0001"); the system is Android 11 (API 30).
using Android.Runtime;

namespace Android.OS
{
    public enum BuildVersionCodes
    {
        O = 26,
        P = 28,
        Q = 29,
        R = 30,
    }

    public static partial class Build
    {
        public static string Serial
        {
            get
            {
                string serial = System.Environment.GetEnvironmentVariable("ANDROID_SERIAL");
                return string.IsNullOrEmpty(serial) ? "STANDIN0001" : serial;
            }
        }

        public static string GetSerial() => Serial;

        public static partial class VERSION
        {
            public static BuildVersionCodes SdkInt => BuildVersionCodes.R;
        }
    }

    [Register("android/os/DeadObjectException", DoNotGenerateAcw = true)]
    public partial class DeadObjectException : Java.Lang.Exception
    {
        public DeadObjectException(string message) : base(message)
        {
        }
    }
}
