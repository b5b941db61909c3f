/*
 * Carries one epoch's observation container to event handlers; the constructor stores the
 * reference as given and the property exposes it read-only afterwards.
 */
using System;

namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// The observations of one position epoch.
    /// </summary>
    public class PositioningObservationEventArgs : EventArgs
    {
        public PositioningObservationEventArgs(IObservationContainer observations)
        {
            Observations = observations;
        }

        public IObservationContainer Observations { get; private set; }
    }
}
