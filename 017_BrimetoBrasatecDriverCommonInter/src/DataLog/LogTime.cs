using System;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Extends <see cref="ILogTime"/> interface and carries some information to the UI
    /// </summary>
    public class LogTime : ILogTime
    {
        /// <summary>
        /// Constructor to initialize LogTime
        /// </summary>
        /// <param name="time"> <see cref="Time"/></param> 
        public LogTime(uint time) => Time = time;

        /// <summary>
        /// Current logging time in seconds.
        /// </summary>
        public uint Time { get; private set; }

        /// <summary>
        /// Informs the Type of ILogInfo Information
        /// </summary>
        public LoggingInfoType LoggingInfoType => LoggingInfoType.LoggingTime;
    }
}
