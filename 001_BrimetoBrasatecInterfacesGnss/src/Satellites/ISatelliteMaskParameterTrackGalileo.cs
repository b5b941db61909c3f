using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Satellites;

namespace Brimeto.Brasatec.Interfaces.Gnss.Satellites
{
    /// <summary>
    /// Satellite mask parameter track galileo.
    /// </summary>
    public interface ISatelliteMaskParameterTrackGalileo : ISatelliteMaskParameter
    {
        /// <summary>
        /// Track galileo.
        /// </summary>
        bool TrackGalileo { get; set; }
    }
}
