using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Rms observation.
    /// </summary>
    public interface IRmsObservation : IObservation
    {
        /// <summary>
        /// Rms.
        /// </summary>
        double Rms { get; }
    }
}
