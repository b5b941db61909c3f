using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Satellites;

namespace Brimeto.Brasatec.Interfaces.Gnss.Satellites
{
    /// <summary>
    /// Satellite mask parameter track gps.
    /// </summary>
    public interface ISatelliteMaskParameterTrackGPS : ISatelliteMaskParameter
    {
        /// <summary>
        /// Track gps.
        /// </summary>
        bool TrackGPS { get; set; }
    }
}
