using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.RadioConfigurationGnss;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.RadioConfigurationGnss;

/// <summary>
/// Pacific Crest configuration whose protocol type is always PacificCrestTransparent. The supported
/// lists and the current speed, power, sensitivity, scrambler and error-correction values go to the
/// base in the same order as the sibling Satel and FST types.
/// </summary>
public class RadioConfigurationTransparent : RadioConfigurationPacificCrest, IRadioConfigurationTransparent
{
    #region Constructors 
    /// <summary>
    /// Creates instance of this <see cref="RadioConfigurationTransparent"/> class.
    /// </summary>
    /// <param name="supportedSpeedRates">Supported speed rates.</param>
    /// <param name="speed">Speed of the internal radio.</param>
    /// <param name="supportedOutputPower">Supported output power settings.</param>
    /// <param name="outputPower">Output power of the internal radio.</param>
    /// <param name="supportedSensitivityModes">Supported <see cref="RadioSensitivityMode"/></param>
    /// <param name="sensitivity">Sensitivity of the internal radio.</param>
    /// <param name="scramblerOn"><c>True</c> if scrambler is turned on. <c>False</c> otherwise.</param>
    /// <param name="errorCorrectionOn"><c>True</c> if FEC is turned on. <c>False</c> otherwise.</param>
    public RadioConfigurationTransparent(IEnumerable<int> supportedSpeedRates, int speed,
        IEnumerable<double> supportedOutputPower, double outputPower,
        IEnumerable<RadioSensitivityMode> supportedSensitivityModes,
        RadioSensitivityMode sensitivity, bool scramblerOn, bool errorCorrectionOn) :
        base(supportedSpeedRates, speed, supportedOutputPower, outputPower,
        supportedSensitivityModes, sensitivity, scramblerOn, errorCorrectionOn,
        RadioProtocolType.PacificCrestTransparent)
    { }
    #endregion
}
