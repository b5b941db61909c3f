using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Reference system observation.
    /// </summary>
    public interface IReferenceSystemObservation : IObservation
    {
        /// <summary>
        /// Reference system.
        /// </summary>
        IReferenceSystem ReferenceSystem { get; }
    }
}
