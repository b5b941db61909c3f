using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Epoch observation.
    /// </summary>
    public interface IEpochObservation : IObservation
    {
        /// <summary>
        /// Epoch.
        /// </summary>
        int Epoch { get; }
    }
}
