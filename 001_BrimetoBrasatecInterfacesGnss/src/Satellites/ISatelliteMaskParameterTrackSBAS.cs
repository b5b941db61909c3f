using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Satellites;

namespace Brimeto.Brasatec.Interfaces.Gnss.Satellites
{
    /// <summary>
    /// Satellite mask parameter track sbas.
    /// </summary>
    public interface ISatelliteMaskParameterTrackSBAS : ISatelliteMaskParameter
    {
        /// <summary>
        /// Track sbas.
        /// </summary>
        bool TrackSBAS { get; set; }
    }
}
