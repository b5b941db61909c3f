using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Position sigma observation.
    /// </summary>
    public interface IPositionSigmaObservation : IObservation
    {
        /// <summary>
        /// Sigma north.
        /// </summary>
        double SigmaNorth { get; }

        /// <summary>
        /// Sigma east.
        /// </summary>
        double SigmaEast { get; }

        /// <summary>
        /// Sigma height.
        /// </summary>
        double SigmaHeight { get; }

        /// <summary>
        /// Covariance ne.
        /// </summary>
        double CovarianceNE { get; }

        /// <summary>
        /// Semi major axis.
        /// </summary>
        double SemiMajorAxis { get; }

        /// <summary>
        /// Semi minor axis.
        /// </summary>
        double SemiMinorAxis { get; }

        /// <summary>
        /// Orientation.
        /// </summary>
        double Orientation { get; }
    }
}
