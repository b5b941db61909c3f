using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
	/// <summary>
	/// <seealso cref="IRatioAtInitializationObservation"/>
	/// </summary>
	public class RatioAtInitializationObservation : IRatioAtInitializationObservation
	{
		/// <summary>
		/// Stores the ratio unchecked; zero or negative values pass through.
		/// </summary>
		public RatioAtInitializationObservation(double ratio)
		{
			Ratio = ratio;
		}

		/// <summary>
		/// <see cref="ObservationType"/>
		/// </summary>
        public ObservationType ObservationType => ObservationType.RatioAtInitialization;

		/// <summary>
		/// <see cref="Ratio"/>
		/// </summary>
		public double Ratio { get; private set; }
	}
}
