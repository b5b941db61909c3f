using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Log start time.
    /// </summary>
    public interface ILogStartTime : ILogInfo
    {
        /// <summary>
        /// Start time.
        /// </summary>
        DateTime StartTime { get; }
    }
}
