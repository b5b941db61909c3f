using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Gnss.Satellites
{
    /// <summary>
    /// The satellite mask: the parameters that choose which satellites are tracked.
    /// </summary>
    public class SatelliteMask
    {
        /// <summary>
        /// Creates the mask.
        /// </summary>
        /// <param name="parameters">The mask parameters.</param>
        public SatelliteMask(IEnumerable<ISatelliteMaskParameter> parameters)
        {
            Parameters = parameters;
        }

        /// <summary>
        /// Gets the mask parameters.
        /// </summary>
        public IEnumerable<ISatelliteMaskParameter> Parameters { get; private set; }
    }
}
