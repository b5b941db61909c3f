using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Tilt observation.
    /// </summary>
    public interface ITiltObservation : IObservation
    {
        /// <summary>
        /// Pitch.
        /// </summary>
        double Pitch { get; set; }

        /// <summary>
        /// Roll.
        /// </summary>
        double Roll { get; set; }

        /// <summary>
        /// Yaw.
        /// </summary>
        double Yaw { get; set; }
    }
}
