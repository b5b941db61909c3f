using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Motion state observation.
    /// </summary>
    public interface IMotionStateObservation : IObservation
    {
        /// <summary>
        /// State.
        /// </summary>
        MotionState State { get; }
    }
}
