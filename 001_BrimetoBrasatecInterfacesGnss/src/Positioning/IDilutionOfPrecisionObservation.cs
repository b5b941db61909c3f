using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Dilution of precision observation.
    /// </summary>
    public interface IDilutionOfPrecisionObservation : IObservation
    {
        /// <summary>
        /// Hdop.
        /// </summary>
        double HDOP { get; }

        /// <summary>
        /// Vdop.
        /// </summary>
        double VDOP { get; }

        /// <summary>
        /// Pdop.
        /// </summary>
        double PDOP { get; }
    }
}
