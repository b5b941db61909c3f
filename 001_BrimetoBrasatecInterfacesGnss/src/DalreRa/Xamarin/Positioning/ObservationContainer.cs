/*
 * Stores observations in the order they are added and answers lookups by observation type,
 * matching with ==. Callers add observations, then check for a type before fetching it.
 */
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

namespace DalreRa.Xamarin.Positioning
{
    public class ObservationContainer : IObservationContainer
    {
        private readonly List<IObservation> observations = new List<IObservation>();

        public void Add(IObservation observation)
        {
            observations.Add(observation);
        }

        public bool HasObservation<TObservation>(ObservationType<TObservation> observationType) where TObservation : IObservation
        {
            return observations.Any(o => o.ObservationType == observationType);
        }

        public bool HasObservation(ObservationType observationType)
        {
            return observations.Any(o => o.ObservationType == observationType);
        }

        public TObservation GetObservation<TObservation>(ObservationType<TObservation> observationType) where TObservation : IObservation
        {
            // Find returns the first match in insertion order, so when a type was added twice the
            // earliest one wins; with no match it yields null before the cast.
            return (TObservation) observations.Find(o => o.ObservationType == observationType);
        }

        /// <summary>
        /// Explicit interface implementation, so it is callable only through an
        /// IObservationContainer reference; it hands out the backing list itself.
        /// </summary>
        IEnumerable<IObservation> IObservationContainer.GetObservations()
        {
            return observations;
        }
    }
}
