using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Correction age observation.
    /// </summary>
    public interface ICorrectionAgeObservation : IObservation
    {
        /// <summary>
        /// Age.
        /// </summary>
        TimeSpan Age { get; }
    }
}
