using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.RadioConfigurationGnss;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.RadioConfigurationGnss
{
	/// <summary>
	/// This interface will configure the TT450-S-HW Integrated Radio
	/// </summary>
	public class RadioConfigurationTT450S_HW : RadioConfigurationBrimeto, IRadioConfigurationTT450S_HW
	{
		/// <summary>
		/// Creates a TT450-S-HW Integrated radio configuration.
		/// </summary>
		/// <param name="supportedSpeedRates"></param>
		/// <param name="speed"></param>
		/// <param name="supportedOutputPower"></param>
		/// <param name="outputPower"></param>
		public RadioConfigurationTT450S_HW(IEnumerable<int> supportedSpeedRates, int speed, IEnumerable<double> supportedOutputPower, double outputPower) :
			base(supportedSpeedRates, speed, supportedOutputPower, outputPower, RadioProtocolType.TT450S_HighSpeed)
		{ }
	}
}
