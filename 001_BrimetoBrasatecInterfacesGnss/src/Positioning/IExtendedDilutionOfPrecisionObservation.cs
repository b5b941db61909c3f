using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Extended dilution of precision observation.
    /// </summary>
    public interface IExtendedDilutionOfPrecisionObservation : IDilutionOfPrecisionObservation
    {
        /// <summary>
        /// Tdop.
        /// </summary>
        double TDOP { get; }

        /// <summary>
        /// Gdop.
        /// </summary>
        double GDOP { get; }
    }
}
