using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Rtk status observation.
    /// </summary>
    public interface IRtkStatusObservation : IObservation
    {
        /// <summary>
        /// Rtkerror status.
        /// </summary>
        Brimeto.Brasatec.Interfaces.Gnss.Positioning.RTKErrorStatus RTKErrorStatus { get; }
    }
}
