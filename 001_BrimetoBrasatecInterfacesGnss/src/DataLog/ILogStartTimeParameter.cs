using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Log start time parameter.
    /// </summary>
    public interface ILogStartTimeParameter : ILogParameter
    {
        /// <summary>
        /// Start time.
        /// </summary>
        DateTime StartTime { get; set; }
    }
}
