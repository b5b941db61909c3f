using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.RadioConfigurationGnss;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.RadioConfigurationGnss
{
	/// <summary>
	/// This interface will configure the TrimMark III Radio
	/// </summary>
	public class RadioConfigurationTrimMark3 : RadioConfigurationBrimeto, IRadioConfigurationTrimMark3
	{
		/// <summary>
		/// Creates a TrimMark III radio configuration.
		/// </summary>
		/// <param name="supportedSpeedRates"></param>
		/// <param name="speed"></param>
		/// <param name="supportedOutputPower"></param>
		/// <param name="outputPower"></param>
		public RadioConfigurationTrimMark3(IEnumerable<int> supportedSpeedRates, int speed, IEnumerable<double> supportedOutputPower, double outputPower) :
			base(supportedSpeedRates, speed, supportedOutputPower, outputPower, RadioProtocolType.TrimMark3)
		{ }
	}
}
