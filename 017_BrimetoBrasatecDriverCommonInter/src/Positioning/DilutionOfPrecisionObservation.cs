using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
	/// <summary>
	/// Describes the dilution of precision components of the solution (standard deviation of RMS error)
	/// </summary>
	public class DilutionOfPrecisionObservation : IDilutionOfPrecisionObservation
	{
		/// <summary>
		/// Arguments run horizontal, vertical, then position; swapping two of them still compiles,
		/// because all three are doubles.
		/// </summary>
		public DilutionOfPrecisionObservation(double hdop, double vdop, double pdop)
		{
			HDOP = hdop;
			VDOP = vdop;
			PDOP = pdop;
		}

		/// <summary>
		/// <see cref="ObservationType"/>
		/// </summary>
		public virtual ObservationType ObservationType => ObservationType.DilutionOfPrecision;
		/// <summary>
		/// <see cref="HDOP"/>
		/// </summary>
		public double HDOP { get; private set; }
		/// <summary>
		/// <see cref="VDOP"/>
		/// </summary>
		public double VDOP { get; private set; }
		/// <summary>
		/// <see cref="PDOP"/>
		/// </summary>
		public double PDOP { get; private set; }
	}
}
