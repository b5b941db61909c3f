using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Satellites;

namespace Brimeto.Brasatec.Interfaces.Gnss.Satellites
{
    /// <summary>
    /// Satellite mask parameter min elevation.
    /// </summary>
    public interface ISatelliteMaskParameterMinElevation : ISatelliteMaskParameter
    {
        /// <summary>
        /// Min elevation minimum.
        /// </summary>
        double MinElevationMinimum { get; }

        /// <summary>
        /// Min elevation maximum.
        /// </summary>
        double MinElevationMaximum { get; }

        /// <summary>
        /// Min elevation.
        /// </summary>
        double MinElevation { get; set; }
    }
}
