using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Satellites observation.
    /// </summary>
    public interface ISatellitesObservation : IObservation
    {
        /// <summary>
        /// Number of satellites.
        /// </summary>
        int NumberOfSatellites { get; }
    }
}
