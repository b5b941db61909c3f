using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Satellites;

namespace Brimeto.Brasatec.Interfaces.Gnss.Satellites
{
    /// <summary>
    /// Satellite mask parameter track l5.
    /// </summary>
    public interface ISatelliteMaskParameterTrackL5 : ISatelliteMaskParameter
    {
        /// <summary>
        /// Track l5.
        /// </summary>
        bool TrackL5 { get; set; }
    }
}
