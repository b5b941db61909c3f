using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
	/// <summary>
	/// <see cref="IGeoidUndulationObservation"/>
	/// </summary>
	public class GeoidUndulationObservation : IGeoidUndulationObservation
	{
		/// <summary>
		/// Deviation is stored unchecked. The model name may be null or empty; callers should not
		/// rely on it to identify a geoid.
		/// </summary>
		public GeoidUndulationObservation(double deviation, string geoidModel)
		{
			Deviation = deviation;
			GeoidModel = geoidModel;
		}

		/// <summary>
		/// <see cref="ObservationType"/>
		/// </summary>
		public ObservationType ObservationType => ObservationType.GeoidUndulation;

		/// <summary>
		/// <see cref="Deviation"/>
		/// </summary>
		public double Deviation { get; private set; }

		/// <summary>
		/// <see cref="GeoidModel"/>
		/// </summary>
		public string GeoidModel { get; private set; }
	}
}
