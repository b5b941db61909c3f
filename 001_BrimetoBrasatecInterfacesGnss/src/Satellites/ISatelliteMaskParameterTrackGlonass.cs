using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Satellites;

namespace Brimeto.Brasatec.Interfaces.Gnss.Satellites
{
    /// <summary>
    /// Satellite mask parameter track glonass.
    /// </summary>
    public interface ISatelliteMaskParameterTrackGlonass : ISatelliteMaskParameter
    {
        /// <summary>
        /// Track glonass.
        /// </summary>
        bool TrackGlonass { get; set; }
    }
}
