using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Rtk progress observation.
    /// </summary>
    public interface IRtkProgressObservation : IObservation
    {
        /// <summary>
        /// Rtkprogress status.
        /// </summary>
        Brimeto.Brasatec.Interfaces.Gnss.Positioning.RTKProgressStatus RTKProgressStatus { get; }
    }
}
