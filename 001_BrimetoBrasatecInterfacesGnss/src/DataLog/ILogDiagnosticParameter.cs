using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Log diagnostic parameter.
    /// </summary>
    public interface ILogDiagnosticParameter : ILogParameter
    {
        /// <summary>
        /// Diagnostics.
        /// </summary>
        bool Diagnostics { get; set; }

        /// <summary>
        /// Corrections.
        /// </summary>
        bool Corrections { get; set; }

        /// <summary>
        /// Position interval.
        /// </summary>
        double PositionInterval { get; set; }
    }
}
