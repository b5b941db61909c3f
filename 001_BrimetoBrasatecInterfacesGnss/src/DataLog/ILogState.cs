using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Log state.
    /// </summary>
    public interface ILogState : ILogInfo
    {
        /// <summary>
        /// Log activity state.
        /// </summary>
        LogActivityState LogActivityState { get; }
    }
}
