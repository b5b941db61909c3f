using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;
using CTC = Brimeto.Brasatec.Interfaces.Gnss;

namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Reference source observation.
    /// </summary>
    public interface IReferenceSourceObservation : IReferenceSystemObservation
    {
        /// <summary>
        /// Coordinates.
        /// </summary>
        CTC.Coordinates Coordinates { get; }
    }
}
