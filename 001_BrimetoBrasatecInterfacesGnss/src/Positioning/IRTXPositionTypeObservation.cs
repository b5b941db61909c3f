using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Rtxposition type observation.
    /// </summary>
    public interface IRTXPositionTypeObservation : IObservation
    {
        /// <summary>
        /// Rtx position type.
        /// </summary>
        RTXPositionType RtxPositionType { get; }
    }
}
