using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Satellites;

namespace Brimeto.Brasatec.Interfaces.Gnss.Satellites
{
    /// <summary>
    /// Satellite mask parameter track l2 c.
    /// </summary>
    public interface ISatelliteMaskParameterTrackL2C : ISatelliteMaskParameter
    {
        /// <summary>
        /// Track l2 c.
        /// </summary>
        bool TrackL2C { get; set; }
    }
}
