using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Ratio at initialization observation.
    /// </summary>
    public interface IRatioAtInitializationObservation : IObservation
    {
        /// <summary>
        /// Ratio.
        /// </summary>
        double Ratio { get; }
    }
}
