using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Log interval.
    /// </summary>
    public interface ILogInterval : ILogInfo
    {
        /// <summary>
        /// Nterval.
        /// </summary>
        double Interval { get; }
    }
}
