using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Satellites;

namespace Brimeto.Brasatec.Interfaces.Gnss.Satellites
{
    /// <summary>
    /// Satellite mask parameter track bei dou.
    /// </summary>
    public interface ISatelliteMaskParameterTrackBeiDou : ISatelliteMaskParameter
    {
        /// <summary>
        /// Track bei dou.
        /// </summary>
        bool TrackBeiDou { get; set; }
    }
}
