namespace Brimeto.Brasatec.DriverCommon.Core.Android
{
    using global::Android.Util;

    /// <summary>
    /// Standard logging
    /// </summary>
    public class AndroidStdLog : IDeviceStdLog
    {
        /// <summary>
        /// Write Error message
        /// </summary>
        /// <param name="tag">TAG</param>
        /// <param name="msg">Message.</param>
        public void WriteError(string tag, string msg)
        {
            // These calls pass straight through to Android Log, so the tag and message reach
            // logcat unchanged.
            Log.Error(tag, msg);
        }

        /// <summary>
        /// Write Info message
        /// </summary>
        /// <param name="tag">TAG</param>
        /// <param name="msg">Message.</param>
        public void WriteInfo(string tag, string msg)
        {
            Log.Info(tag, msg);
        }

        /// <summary>
        /// Write debug message
        /// </summary>
        /// <param name="tag">TAG</param>
        /// <param name="msg">Message.</param>
        public void WriteDebug(string tag, string msg)
        {
            Log.Debug(tag, msg);
        }

        /// <summary>
        /// Write Warning message
        /// </summary>
        /// <param name="tag">TAG</param>
        /// <param name="msg">Message.</param>
        public void WriteWarning(string tag, string msg)
        {
            Log.Warn(tag, msg);
        }
    }
}
