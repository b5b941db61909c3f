using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
	/// <summary>
	/// <see cref="IRmsObservation"/>
	/// </summary>
	public class RmsObservation : IRmsObservation
	{
		/// <summary>
		/// Stores a single RMS value as given, with no range check.
		/// </summary>
		public RmsObservation(double rms)
		{
			Rms = rms;
		}

		/// <summary>
		/// <see cref="ObservationType"/>
		/// </summary>
		public ObservationType ObservationType => ObservationType.Rms;

		/// <summary>
		/// <see cref="Rms"/>
		/// </summary>
		public double Rms { get; private set; }
	}
}
