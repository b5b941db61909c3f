using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Tilt precision observation.
    /// </summary>
    public interface ITiltPrecisionObservation : IObservation
    {
        /// <summary>
        /// Pitch precision.
        /// </summary>
        double PitchPrecision { get; set; }

        /// <summary>
        /// Roll precision.
        /// </summary>
        double RollPrecision { get; set; }

        /// <summary>
        /// Yaw precision.
        /// </summary>
        double YawPrecision { get; set; }
    }
}
