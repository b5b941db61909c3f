using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Antenna;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.Interfaces.Gnss.Antenna
{
    /// <summary>
    /// Log antenna height.
    /// </summary>
    public interface ILogAntennaHeight : ILogInfo
    {
        /// <summary>
        /// Height configuration.
        /// </summary>
        AntennaHeightConfiguration HeightConfiguration { get; }
    }
}
