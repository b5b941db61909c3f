using System;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Extends <see cref="ILogStartTime"/> interface and carries some information to the UI
    /// </summary>
    public class LogStartTime : ILogStartTime
    {
        /// <summary>
        /// Initializes an instance of LogStartTime.
        /// </summary>
        /// <param name="startTime">Logging start time.</param>
        public LogStartTime(DateTime startTime)
        {
            // The DateTime is stored unchanged, including its Kind. No conversion between UTC and
            // local time happens here, so the caller decides which clock it represents.
            StartTime = startTime;
        }

        /// <summary>
        /// Logging start time.
        /// </summary>
        public DateTime StartTime { get; private set; }

        /// <summary>
        /// Informs the Type of ILogInfo Information
        /// </summary>
        public LoggingInfoType LoggingInfoType => LoggingInfoType.LogStartTime;
    }
}
