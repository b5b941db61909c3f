using System;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Represents <see cref="ILogStartTimeParameter"/> and extends <see cref="ILogParameter"/>
    /// </summary>
    public class LogStartTimeParameter : ILogStartTimeParameter
    {
        /// <summary>
        /// Informs the Type of ILogParameter Information
        /// </summary>
        public LogParameterType LogParameterType => LogParameterType.LogStartTime;

        /// <summary>
        /// date and time to trigger logging.
        /// </summary>
        public virtual DateTime StartTime { get; set; }
    }
}
