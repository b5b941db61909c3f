namespace Brimeto.Brasatec.DriverCommon
{
    /// <summary>
    /// Standard logging interfaces
    /// </summary>
    public interface IDeviceStdLog
    {
        /// <summary>
        /// Writes error messages to logs
        /// </summary>
        /// <param name="tag">Log TAG</param>
        /// <param name="msg">Log msg</param>
        void WriteError(string tag, string msg);

        /// <summary>
        /// Writes info messages to logs
        /// </summary>
        /// <param name="tag">Log TAG</param>
        /// <param name="msg">Log msg</param>
        void WriteInfo(string tag, string msg);

        /// <summary>
        /// Writes debug messages to logs
        /// </summary>
        /// <param name="tag">Log TAG</param>
        /// <param name="msg">Log msg</param>
        void WriteDebug(string tag, string msg);

        /// <summary>
        /// Writes Warning messages to logs
        /// </summary>
        /// <param name="tag">Log TAG</param>
        /// <param name="msg">Log msg</param>
        void WriteWarning(string tag, string msg);
    }
}
