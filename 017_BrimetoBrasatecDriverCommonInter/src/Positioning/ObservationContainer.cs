/*
 * Keeps position-solution observations in one list and finds them by observation type, comparing
 * the type objects by reference. Add and AddRange append without checks, so a type may appear
 * twice and lookups then see the first; Merge instead replaces one entry of the same type.
 */
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
	/// <summary>
	/// The <see cref="ObservationContainer"/> class is a container type used for various position solution events.
	/// </summary>
	public class ObservationContainer : IObservationContainer
	{
		readonly List<IObservation> _observations = new List<IObservation>();

		public ObservationContainer() { }

		/// <summary>
		/// Delegates to AddRange, so a null sequence makes List.AddRange throw
		/// ArgumentNullException.
		/// </summary>
		public ObservationContainer(IEnumerable<IObservation> observations) : this() => AddRange(observations);

		/// <see cref="IObservationContainer.Add(IObservation)"/>.
		public void Add(IObservation observation) => _observations.Add(observation);

		/// <see cref="IObservationContainer.AddRange(IEnumerable{IObservation})"/>.
		public void AddRange(IEnumerable<IObservation> observations) => _observations.AddRange(observations);

        /// <see cref="IObservationContainer.HasObservation{TObservation}(ObservationType{TObservation})"/>
        public bool HasObservation<TObservation>(ObservationType<TObservation> observationType) where TObservation : IObservation =>
            _observations.Any(o => (object)o.ObservationType == (object)observationType);

		/// <see cref="IObservationContainer.HasObservation(ObservationType)"/>.
		public bool HasObservation(ObservationType observationType) =>
            _observations.Any(o => (object)o.ObservationType == (object)observationType);

		/// <see cref="IObservationContainer.GetObservation{TObservation}(ObservationType{TObservation})"/>
        public TObservation GetObservation<TObservation>(ObservationType<TObservation> observationType)
            where TObservation : IObservation => (TObservation)_observations.Find(o => (object)o.ObservationType == (object)observationType);

		/// <see cref="IObservationContainer.GetObservations"/>
        public IEnumerable<IObservation> GetObservations() => _observations;

		/// <summary>
		///Merge observations into this observation container
		/// </summary>
		/// <param name="newObservations"></param>
		public void Merge(IEnumerable<IObservation> newObservations)
		{
			foreach (var newObservation in newObservations)
			{
				// The object casts force reference equality on the type values and bypass any ==
				// overload; only the first matching entry is found and removed.
				var observationOfSameType = _observations.FirstOrDefault(o => (object)o.ObservationType == (object)newObservation.ObservationType);

				if (observationOfSameType != null)
					_observations.Remove(observationOfSameType);

				// The new entry is appended, so a replaced type moves to the end: merging
				// [Coordinate B] into [Coordinate A, Precision P] gives [Precision P, Coordinate
				// B]. A later item of the same type in the same call replaces an earlier one.
				_observations.Add(newObservation);
			}
		}
	}
}
