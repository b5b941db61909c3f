using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;
using CTC = Brimeto.Brasatec.Interfaces.Gnss;

namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Coordinate observation.
    /// </summary>
    public interface ICoordinateObservation : IObservation
    {
        /// <summary>
        /// Coordinates.
        /// </summary>
        CTC.Coordinates Coordinates { get; }
    }
}
