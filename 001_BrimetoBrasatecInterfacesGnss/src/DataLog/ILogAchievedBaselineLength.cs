using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Log achieved baseline length.
    /// </summary>
    public interface ILogAchievedBaselineLength : ILogInfo
    {
        /// <summary>
        /// Baseline length.
        /// </summary>
        double BaselineLength { get; }
    }
}
