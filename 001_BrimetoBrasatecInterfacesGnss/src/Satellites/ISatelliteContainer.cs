using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Satellites;

namespace Brimeto.Brasatec.Interfaces.Gnss.Satellites
{
    /// <summary>
    /// Satellite container.
    /// </summary>
    public interface ISatelliteContainer
    {
        /// <summary>
        /// Add.
        /// </summary>
        void Add(ISatellite satellite);

        /// <summary>
        /// Satellites.
        /// </summary>
        IEnumerable<ISatellite> Satellites { get; }
    }
}
