using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.RadioConfigurationGnss;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.RadioConfigurationGnss;

/// <summary>
/// Base of the radio configurations that add sensitivity, scrambler and forward error correction.
/// </summary>
public abstract class RadioConfigurationPacificCrest : RadioConfigurationBrimeto
{
    private readonly IEnumerable<RadioSensitivityMode> _supportedSensitivityModes;

    protected RadioConfigurationPacificCrest(IEnumerable<int> supportedSpeedRates, int speed,
        IEnumerable<double> supportedOutputPower, double outputPower,
        IEnumerable<RadioSensitivityMode> supportedSensitivityModes, RadioSensitivityMode sensitivity,
        bool scramblerOn, bool errorCorrectionOn, RadioProtocolType type)
        : base(supportedSpeedRates, speed, supportedOutputPower, outputPower, type)
    {
        _supportedSensitivityModes = supportedSensitivityModes;
        Sensitivity = sensitivity;
        ScramblerOn = scramblerOn;
        ErrorCorrectionOn = errorCorrectionOn;
    }

    /// <summary>Lists the supported sensitivities.</summary>
    public IEnumerable<RadioSensitivityMode> ListSupportedSensitivityModes() => _supportedSensitivityModes;

    /// <summary>Gets or sets the sensitivity.</summary>
    public RadioSensitivityMode Sensitivity { get; set; }

    /// <summary>Gets or sets whether the scrambler is on.</summary>
    public bool ScramblerOn { get; set; }

    /// <summary>Gets or sets whether forward error correction is on.</summary>
    public bool ErrorCorrectionOn { get; set; }
}
