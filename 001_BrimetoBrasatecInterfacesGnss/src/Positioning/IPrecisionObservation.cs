using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Precision observation.
    /// </summary>
    public interface IPrecisionObservation : IObservation
    {
        /// <summary>
        /// Vertical precision.
        /// </summary>
        double VerticalPrecision { get; }

        /// <summary>
        /// Horizontal precision.
        /// </summary>
        double HorizontalPrecision { get; }
    }
}
