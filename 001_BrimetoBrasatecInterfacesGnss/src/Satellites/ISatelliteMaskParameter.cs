using System;
using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Gnss.Satellites
{
    /// <summary>
    /// Satellite mask parameter.
    /// </summary>
    public interface ISatelliteMaskParameter
    {
        /// <summary>
        /// Type.
        /// </summary>
        SatelliteMaskParameterType Type { get; }
    }
}
