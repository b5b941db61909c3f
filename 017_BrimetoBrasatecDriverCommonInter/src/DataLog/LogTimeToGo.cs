using System;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog
{
    /// <summary>
    ///  Represents <see cref="ILogTimeToGo"/> and extends <see cref="ILogInfo"/>.
    /// </summary>
    public class LogTimeToGo : ILogTimeToGo
    {
        /// <summary>
        /// Constructor to initialize Log Time To Go
        /// </summary>
        /// <param name="time">The time remaining to complete the static measurement. <see cref="Time"/> </param>
        public LogTimeToGo(int time) => Time = time;

        /// <summary>
        /// Constructor taking the remaining time as the receiver counts it.
        /// </summary>
        public LogTimeToGo(uint time) => Time = (int)time;

        /// <summary>
        /// The time remaining to complete the static measurement.
        /// value -1: Test will never complete, insufficient satellites for logging definition.
        /// value  0: check completed.
        /// all other values: number of seconds remaining.
        /// </summary>
        public int Time { get; private set; }

        /// <summary>
        /// Informs the Type of ILogInfo Information
        /// </summary>
        public LoggingInfoType LoggingInfoType => LoggingInfoType.LogTimeToGo;
    }
}
