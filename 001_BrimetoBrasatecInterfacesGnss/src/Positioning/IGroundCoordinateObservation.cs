using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;
using CTC = Brimeto.Brasatec.Interfaces.Gnss;

namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Ground coordinate observation.
    /// </summary>
    public interface IGroundCoordinateObservation : ICoordinateObservation
    {
    }
}
