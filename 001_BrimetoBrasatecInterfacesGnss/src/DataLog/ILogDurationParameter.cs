using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Log duration parameter.
    /// </summary>
    public interface ILogDurationParameter : ILogParameter
    {
        /// <summary>
        /// Duration.
        /// </summary>
        uint Duration { get; set; }
    }
}
