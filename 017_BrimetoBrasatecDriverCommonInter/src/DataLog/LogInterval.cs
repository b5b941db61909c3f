using System;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Extends <see cref="ILogInterval"/> interface and carries some information to the UI
    /// </summary>
    public class LogInterval : ILogInterval
    {
        /// <summary>
        /// Initializes an instance of LogInterval.
        /// </summary>
        /// <param name="interval">logging interval.</param>
        public LogInterval(double interval)
        {
            // The interval is stored unchecked and fixed for the object's lifetime.
            // LoggingInfoType reports EpochInterval rather than an interval type, so readers that
            // switch on the type must match that value.
            Interval = interval;
        }

        /// <summary>
        /// Logging interval.
        /// </summary>
        public double Interval { get; private set; }

        /// <summary>
        /// Informs the Type of ILogInfo Information
        /// </summary>
        public LoggingInfoType LoggingInfoType => LoggingInfoType.EpochInterval;
    }
}
