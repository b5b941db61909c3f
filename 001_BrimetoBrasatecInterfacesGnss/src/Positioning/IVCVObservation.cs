using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Vcvobservation.
    /// </summary>
    public interface IVCVObservation : IObservation
    {
        /// <summary>
        /// Vcvxx.
        /// </summary>
        double VCVxx { get; }

        /// <summary>
        /// Vcvxy.
        /// </summary>
        double VCVxy { get; }

        /// <summary>
        /// Vcvxz.
        /// </summary>
        double VCVxz { get; }

        /// <summary>
        /// Vcvyy.
        /// </summary>
        double VCVyy { get; }

        /// <summary>
        /// Vcvyz.
        /// </summary>
        double VCVyz { get; }

        /// <summary>
        /// Vcvzz.
        /// </summary>
        double VCVzz { get; }

        /// <summary>
        /// Unit variance.
        /// </summary>
        double UnitVariance { get; }
    }
}
