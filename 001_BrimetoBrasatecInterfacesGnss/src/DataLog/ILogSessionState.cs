using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Log session state.
    /// </summary>
    public interface ILogSessionState : ILogInfo
    {
        /// <summary>
        /// Session state.
        /// </summary>
        SessionState SessionState { get; }
    }
}
