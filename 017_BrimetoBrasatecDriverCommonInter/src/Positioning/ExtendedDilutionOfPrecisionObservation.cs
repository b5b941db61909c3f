using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
	/// <summary>
	/// Describes the dilution of precision components of the solution (standard deviation of RMS error) including northing, easting and elevation.
	/// </summary>
	public class ExtendedDilutionOfPrecisionObservation : DilutionOfPrecisionObservation, IExtendedDilutionOfPrecisionObservation
	{
		/// <summary>
		/// Geometric DOP comes before time DOP here, but the assignments below set them in the
		/// reverse order, so check argument order against callers.
		/// </summary>
		public ExtendedDilutionOfPrecisionObservation(double hdop, double vdop, double pdop, double gdop, double tdop) 
            : base(hdop, vdop, pdop)
		{
            TDOP = tdop;
            GDOP = gdop;
		}

		/// <summary>
		/// <see cref="ObservationType"/>
		/// </summary>
		public override ObservationType ObservationType => ObservationType.ExtendedDilutionOfPrecision;
		/// <summary>
		/// <see cref="TDOP"/>
		/// </summary>
		public double TDOP { get; private set; }
		/// <summary>
		/// <see cref="GDOP"/>
		/// </summary>
		public double GDOP { get; private set; }
	}
}
