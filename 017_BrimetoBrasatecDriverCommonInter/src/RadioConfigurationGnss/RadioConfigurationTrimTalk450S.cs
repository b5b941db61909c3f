using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.RadioConfigurationGnss;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.RadioConfigurationGnss
{
	/// <summary>
	/// This interface will configure the TrimTalk 450S Radio
	/// </summary>
	public class RadioConfigurationTrimTalk450S : RadioConfigurationBrimeto, IRadioConfigurationTrimTalk450S
	{
		/// <summary>
		/// Creates a TrimTalk 450S radio configuration.
		/// </summary>
		/// <param name="supportedSpeedRates"></param>
		/// <param name="speed"></param>
		/// <param name="supportedOutputPower"></param>
		/// <param name="outputPower"></param>
		public RadioConfigurationTrimTalk450S(IEnumerable<int> supportedSpeedRates, int speed, IEnumerable<double> supportedOutputPower, double outputPower) :
			base(supportedSpeedRates, speed, supportedOutputPower, outputPower, RadioProtocolType.TrimTalk450S)
		{ }
	}
}
