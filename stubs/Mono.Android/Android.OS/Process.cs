// Stand-in for Android.OS.Process (Mono.Android): the id of this process.
namespace Android.OS
{
    public static partial class Process
    {
        public static int MyPid() => System.Environment.ProcessId;
    }
}
