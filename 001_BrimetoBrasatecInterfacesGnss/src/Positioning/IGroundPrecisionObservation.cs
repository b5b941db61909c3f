using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Ground precision observation.
    /// </summary>
    public interface IGroundPrecisionObservation : IPrecisionObservation
    {
    }
}
