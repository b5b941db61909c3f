using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// The observations of one position epoch.
    /// </summary>
    public interface IObservationContainer
    {
        /// <summary>
        /// Checks whether an observation of the given type is held.
        /// </summary>
        bool HasObservation(ObservationType observationType);

        /// <summary>
        /// Gets the observation of the given type.
        /// </summary>
        TObservation GetObservation<TObservation>(ObservationType<TObservation> observationType) where TObservation : IObservation;

        /// <summary>
        /// Gets all observations.
        /// </summary>
        IEnumerable<IObservation> GetObservations();
    }
}
