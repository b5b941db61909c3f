using System;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Represents the class <see cref="ILogState"/> and extends <see cref="ILogInfo"/>.
    /// </summary>
    public class LogState : ILogState
    {
        /// <summary>
        /// Constructor to Initialize LogState
        /// </summary>
        /// <param name="logActivityState">Logging status of the receiver.</param>
        public LogState(LogActivityState logActivityState) => LogActivityState = logActivityState;

        /// <summary>
        /// Logging status of the receiver.
        /// </summary>
        public LogActivityState LogActivityState { get; private set; }

        /// <summary>
        /// Informs the Type of ILogInfo Information
        /// </summary>
        public LoggingInfoType LoggingInfoType => LoggingInfoType.LogState;
    }
}
