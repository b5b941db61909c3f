using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Log post processing assessment.
    /// </summary>
    public interface ILogPostProcessingAssessment : ILogInfo
    {
        /// <summary>
        /// Current horizontal.
        /// </summary>
        double CurrentHorizontal { get; }

        /// <summary>
        /// Current vertical.
        /// </summary>
        double CurrentVertical { get; }

        /// <summary>
        /// Number of used satellites.
        /// </summary>
        int NumberOfUsedSatellites { get; }

        /// <summary>
        /// Current logging duration.
        /// </summary>
        double CurrentLoggingDuration { get; }

        /// <summary>
        /// Code.
        /// </summary>
        double Code { get; }

        /// <summary>
        /// Carrier.
        /// </summary>
        double Carrier { get; }
    }
}
