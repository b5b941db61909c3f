using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Log interval parameter.
    /// </summary>
    public interface ILogIntervalParameter : ILogParameter
    {
        /// <summary>
        /// Nterval.
        /// </summary>
        double Interval { get; set; }
    }
}
