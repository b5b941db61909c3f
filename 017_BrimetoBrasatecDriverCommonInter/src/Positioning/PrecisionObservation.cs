using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
	/// <summary>
	/// Describes the horizontal and vertical components of the position solution estimated accuracy 
	/// </summary>
	public class PrecisionObservation : IPrecisionObservation
	{
		/// <summary>
		/// Horizontal comes before vertical in the parameters. Both are doubles, so a swap compiles
		/// silently.
		/// </summary>
		public PrecisionObservation(double horizontalPrecision, double verticalPrecision)
		{
			VerticalPrecision = verticalPrecision;
			HorizontalPrecision = horizontalPrecision;
		}

		/// <summary>
		/// <see cref="ObservationType"/>
		/// </summary>
		public virtual ObservationType ObservationType => ObservationType.Precision;
		/// <summary>
		/// <see cref="VerticalPrecision"/>
		/// </summary>
		public double VerticalPrecision { get; private set; }

		/// <summary>
		/// <see cref="HorizontalPrecision"/>
		/// </summary>
		public double HorizontalPrecision { get; private set; }

	}
}
