using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.RadioConfigurationGnss;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.RadioConfigurationGnss
{
	/// <summary>
	/// This interface will configure the TrimMark II Radio
	/// </summary>
	public class RadioConfigurationTrimMark2 : RadioConfigurationBrimeto, IRadioConfigurationTrimMark2
	{
		/// <summary>
		/// Creates a TrimMark II radio configuration.
		/// </summary>
		/// <param name="supportedSpeedRates"></param>
		/// <param name="speed"></param>
		/// <param name="supportedOutputPower"></param>
		/// <param name="outputPower"></param>
		public RadioConfigurationTrimMark2(IEnumerable<int> supportedSpeedRates, int speed, IEnumerable<double> supportedOutputPower, double outputPower) :
			base(supportedSpeedRates, speed, supportedOutputPower, outputPower, RadioProtocolType.TrimMark2)
		{ }
	}
}
