/*
 * Holds a magnetic direction disturbance and a magnetic strength disturbance, both fixed at
 * construction, under the MagneticDisturbance observation type.
 */
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
	/// <summary>
	/// <see cref="IMagneticDisturbanceObservation"/>
	/// </summary>
	public class MagneticDisturbanceObservation : IMagneticDisturbanceObservation
	{
		/// <summary>
		/// Takes direction first and strength second; the body assigns them in the other order,
		/// which changes nothing because the two properties are independent.
		/// </summary>
		public MagneticDisturbanceObservation(double magneticDirectionDisturbance, double magneticStrengthDisturbance)
		{
			MagneticStrengthDisturbance = magneticStrengthDisturbance;
			MagneticDirectionDisturbance = magneticDirectionDisturbance;
		}

		/// <summary>
		/// <see cref="ObservationType"/>
		/// </summary>
		public ObservationType ObservationType => ObservationType.MagneticDisturbance;

		/// <summary>
		/// <see cref="MagneticDirectionDisturbance"/>
		/// </summary>
		public double MagneticDirectionDisturbance { get; private set; }

		/// <summary>
		/// <see cref="MagneticStrengthDisturbance"/>
		/// </summary>
		public double MagneticStrengthDisturbance { get; private set; }
	}
}
