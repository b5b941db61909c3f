/*
 * Carries horizontal and vertical precision exactly as PrecisionObservation does but reports the
 * GroundPrecision type, so an ObservationContainer's lookups and Merge keep it apart from plain
 * precision.
 */
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
	/// <summary>
	/// <see cref="IGroundPrecisionObservation"/>
	/// </summary>
	public class GroundPrecisionObservation : PrecisionObservation, IGroundPrecisionObservation
	{
		public GroundPrecisionObservation(double horizontalPrecision, double verticalPrecision) 
            : base(horizontalPrecision, verticalPrecision)
		{ }

		/// <summary>
		/// <see cref="ObservationType"/>
		/// </summary>
		public override ObservationType ObservationType => ObservationType.GroundPrecision;
	}
}
