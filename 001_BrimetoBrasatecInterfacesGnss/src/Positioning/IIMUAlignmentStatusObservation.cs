using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Imualignment status observation.
    /// </summary>
    public interface IIMUAlignmentStatusObservation : IObservation
    {
        /// <summary>
        /// Alignment status.
        /// </summary>
        IMUAlignmentStatus AlignmentStatus { get; }
    }
}
