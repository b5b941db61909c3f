using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Geoid undulation observation.
    /// </summary>
    public interface IGeoidUndulationObservation : IObservation
    {
        /// <summary>
        /// Deviation.
        /// </summary>
        double Deviation { get; }

        /// <summary>
        /// Geoid model.
        /// </summary>
        string GeoidModel { get; }
    }
}
