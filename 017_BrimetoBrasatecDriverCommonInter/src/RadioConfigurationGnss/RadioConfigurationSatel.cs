/*
 * Satel variant of the Pacific Crest radio configuration. Its constructor passes every speed,
 * power, sensitivity, scrambler and error-correction setting unchanged to
 * RadioConfigurationPacificCrest and supplies PacificCrestSatel itself, so callers cannot choose
 * the protocol type.
 */
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.RadioConfigurationGnss;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.RadioConfigurationGnss;

public class RadioConfigurationSatel : RadioConfigurationPacificCrest, IRadioConfigurationSatel
{
    public RadioConfigurationSatel(IEnumerable<int> supportedSpeedRates, int speed, 
        IEnumerable<double> supportedOutputPower, double outputPower, 
        IEnumerable<RadioSensitivityMode> supportedSensitivityModes, RadioSensitivityMode sensitivity,
        bool scramblerOn, bool errorCorrectionOn) :base(
        supportedSpeedRates, speed, supportedOutputPower, outputPower, supportedSensitivityModes, sensitivity,
        scramblerOn, errorCorrectionOn, RadioProtocolType.PacificCrestSatel){}
}
