namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    ///     Implements <see cref="IObservationContainer" />
    /// </summary>
    public class ObservationContainer : IObservationContainer
    {
        #region IObservationContainer Implementation

        /// <summary>
        ///     Adds an observation to the container
        /// </summary>
        /// <param name="observation">the observation</param>
        public void Add(IObservation observation)
        {
            // Duplicates and null are stored as given. A null entry would make the type lookups
            // below throw when they read its ObservationType.
            this.Observations.Add(observation);
        }

        /// <summary>
        ///     Checks if the container has an observation of a specified type
        /// </summary>
        /// <typeparam name="TObservation">the type of observation</typeparam>
        /// <param name="observationType">the observation type</param>
        /// <returns><see langword="true" /> if the container has an observation of the specified type, otherwise
        /// <see langword="false" /></returns>
        public bool HasObservation<TObservation>(ObservationType<TObservation> observationType)
            where TObservation : IObservation
        {
            // Matching uses the == operator on ObservationType, picked at compile time, so
            // equality depends on how that type defines it.
            return this.Observations.Any(observation => observation.ObservationType == observationType);
        }

        /// <summary>
        ///     Checks if the container has an observation of a specified type
        /// </summary>
        /// <param name="observationType">the observation type</param>
        /// <returns><see langword="true" /> if the container has an observation of the specified type, otherwise
        /// <see langword="false" /></returns>
        public bool HasObservation(ObservationType observationType)
        {
            return this.Observations.Any(observation => observation.ObservationType == observationType);
        }

        /// <summary>
        ///     Gets an observation of a specified type from the container
        /// </summary>
        /// <typeparam name="TObservation">the type of observation</typeparam>
        /// <param name="observationType">the observation type</param>
        /// <returns>the observation of specified type or <see langword="null" /> if
        /// the container does not have an observation of the specified type</returns>
        public TObservation GetObservation<TObservation>(ObservationType<TObservation> observationType)
            where TObservation : IObservation
        {
            // Find returns the first observation added with a matching type, so a later duplicate
            // is never returned. When nothing matches, Find yields null and the cast passes it
            // through. A match whose runtime type is not TObservation throws InvalidCastException
            // rather than returning null.
            return (TObservation)this.Observations.Find(observation => observation.ObservationType == observationType);
        }

        #endregion

        /// <summary>
        /// Insertion order is kept, which decides which duplicate the lookups find first. The list
        /// has no locking.
        /// </summary>
        private readonly List<IObservation> Observations = new List<IObservation>();
    }
}
