using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Satellites;

namespace Brimeto.Brasatec.Interfaces.Gnss.Satellites
{
    /// <summary>
    /// Satellite mask parameter track irnss.
    /// </summary>
    public interface ISatelliteMaskParameterTrackIRNSS : ISatelliteMaskParameter
    {
        /// <summary>
        /// Track irnss.
        /// </summary>
        bool TrackIRNSS { get; set; }
    }
}
