using System;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Extends <see cref="ILogSessionState"/> interface and carries some information to the UI
    /// </summary>
    public class LogSessionState : ILogSessionState
    {
        /// <summary>
        /// Initializes an instance of LogSessionState.
        /// </summary>
        /// <param name="sessionState">Session State</param>
        public LogSessionState(SessionState sessionState)
        {
            // The state is captured once. A change in session state needs a new LogSessionState
            // instance, because the setter is private.
            SessionState = sessionState;
        }

        /// <summary>
        /// SessionState
        /// </summary>
        public SessionState SessionState { get; private set; }

        /// <summary>
        /// Informs the Type of ILogInfo Information
        /// </summary>
        public LoggingInfoType LoggingInfoType => LoggingInfoType.SessionState;
    }
}
