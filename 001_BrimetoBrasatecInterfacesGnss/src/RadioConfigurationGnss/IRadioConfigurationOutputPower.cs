using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Gnss.RadioConfigurationGnss
{
    /// <summary>
    /// A radio whose output power can be set.
    /// </summary>
    public interface IRadioConfigurationOutputPower : IRadioConfigurationGnss
    {
        IEnumerable<double> ListSupportedOutputPowerModes();

        bool IsSupported(double outputPower);

        double OutputPower { get; set; }
    }

    /// <summary>
    /// A radio of the receiver maker's own protocols: output power and air link speed.
    /// </summary>
    public interface IRadioConfigurationBrimeto : IRadioConfigurationOutputPower
    {
        IEnumerable<int> ListSupportedSpeedRates();

        bool IsSupported(int speed);

        int Speed { get; set; }
    }

    /// <summary>
    /// A radio of the Pacific Crest protocols: sensitivity, scrambler and forward error correction.
    /// </summary>
    public interface IRadioConfigurationPacificCrest : IRadioConfigurationBrimeto
    {
        IEnumerable<RadioSensitivityMode> ListSupportedSensitivityModes();

        bool IsSupported(RadioSensitivityMode sensitivity);

        RadioSensitivityMode Sensitivity { get; set; }

        bool ScramblerOn { get; set; }

        bool ErrorCorrectionOn { get; set; }
    }

    /// <summary>
    /// A TrimComm 900 radio.
    /// </summary>
    public interface IRadioConfigurationTrimComm900 : IRadioConfigurationOutputPower
    {
    }
}
