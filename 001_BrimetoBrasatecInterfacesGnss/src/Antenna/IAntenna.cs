using System;
using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Gnss.Antenna
{
    /// <summary>
    /// Antenna.
    /// </summary>
    public interface IAntenna
    {
        /// <summary>
        /// Gets or sets how the antenna height is measured.
        /// </summary>
        AntennaHeightConfiguration HeightConfiguration { get; set; }
    }
}
