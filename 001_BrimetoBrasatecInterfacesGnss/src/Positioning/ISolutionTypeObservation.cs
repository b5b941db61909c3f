using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Solution type observation.
    /// </summary>
    public interface ISolutionTypeObservation : IObservation
    {
        /// <summary>
        /// Solution type.
        /// </summary>
        SolutionType SolutionType { get; }
    }
}
