using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Satellites;

namespace Brimeto.Brasatec.Interfaces.Gnss.Satellites
{
    /// <summary>
    /// Satellite mask parameter track qzss.
    /// </summary>
    public interface ISatelliteMaskParameterTrackQZSS : ISatelliteMaskParameter
    {
        /// <summary>
        /// Track qzss.
        /// </summary>
        bool TrackQZSS { get; set; }
    }
}
