// Stand-in for Android.Util.Log (Mono.Android): logcat; each entry goes to the host's standard error as "L/tag: message".
namespace Android.Util
{
    public static partial class Log
    {
        private static int Write(char level, string tag, string msg)
        {
            string line = level + "/" + tag + ": " + msg;
            System.Console.Error.WriteLine(line);
            return line.Length;
        }

        /// <summary>
        /// With no args the format is written as is, where Mono.Android always runs string.Format
        /// and throws on stray braces.
        /// </summary>
        private static string Format(string format, object[] args)
        {
            return args == null || args.Length == 0 ? format : string.Format(format, args);
        }

        public static int Debug(string tag, string msg) => Write('D', tag, msg);

        public static int Debug(string tag, string format, params object[] args) => Write('D', tag, Format(format, args));

        public static int Info(string tag, string msg) => Write('I', tag, msg);

        public static int Info(string tag, string format, params object[] args) => Write('I', tag, Format(format, args));

        public static int Warn(string tag, string msg) => Write('W', tag, msg);

        public static int Warn(string tag, string format, params object[] args) => Write('W', tag, Format(format, args));

        public static int Error(string tag, string msg) => Write('E', tag, msg);

        public static int Error(string tag, string format, params object[] args) => Write('E', tag, Format(format, args));
    }
}
