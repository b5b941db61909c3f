using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// A class to provide information regarding Log File Parameters and extends ILogParameter.
    /// </summary>
    public class LogFileParameter : ILogFileParameter
    {
        /// <summary>
        /// Informs the Type of ILogParameter Information
        /// </summary>
        public LogParameterType LogParameterType => LogParameterType.LogFile;

        /// <summary>
        /// User defined directory path to the file on receiver internal file storage.
        /// </summary>
        public virtual string FilePath { get; set; }

        /// <summary>
        /// User defined file name to store the files on receiver internal file storage.
        /// </summary>
        public virtual string FileName { get; set; }
    }
}
