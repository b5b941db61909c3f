using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Gps time observation.
    /// </summary>
    public interface IGpsTimeObservation : IObservation
    {
        /// <summary>
        /// Gps time.
        /// </summary>
        DateTime GpsTime { get; }

        /// <summary>
        /// Gps utc offset.
        /// </summary>
        int GpsUtcOffset { get; }
    }
}
