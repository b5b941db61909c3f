using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Velocity observation.
    /// </summary>
    public interface IVelocityObservation : IObservation
    {
        /// <summary>
        /// Heading.
        /// </summary>
        double Heading { get; }

        /// <summary>
        /// Horizontal.
        /// </summary>
        double Horizontal { get; }

        /// <summary>
        /// Vertical.
        /// </summary>
        double Vertical { get; }
    }
}
