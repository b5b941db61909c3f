/*
 * Wraps coordinates exactly as CoordinateObservation does but reports the GroundCoordinate type,
 * so an ObservationContainer's lookups and Merge treat it as an entry separate from plain
 * coordinates.
 */
using CTC = Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
	/// <summary>
	/// <see cref="IGroundCoordinateObservation"/>
	/// </summary>
	public class GroundCoordinateObservation : CoordinateObservation, IGroundCoordinateObservation
	{
		public GroundCoordinateObservation(CTC.Coordinates coordinates) 
            : base(coordinates)
		{ }

		/// <summary>
		/// <see cref="ObservationType"/>
		/// </summary>
		public override ObservationType ObservationType => ObservationType.GroundCoordinate;
	}
}
