using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Magnetic disturbance observation.
    /// </summary>
    public interface IMagneticDisturbanceObservation : IObservation
    {
        /// <summary>
        /// Magnetic direction disturbance.
        /// </summary>
        double MagneticDirectionDisturbance { get; }

        /// <summary>
        /// Magnetic strength disturbance.
        /// </summary>
        double MagneticStrengthDisturbance { get; }
    }
}
