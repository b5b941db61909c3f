/*
 * Transparent FST variant of the Pacific Crest radio configuration. Its only constructor forwards
 * the speed, output power, sensitivity, scrambler and error-correction settings and their
 * supported lists unchanged to RadioConfigurationPacificCrest, and fixes the protocol type to
 * PacificCrestTransparentFST.
 */
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.RadioConfigurationGnss;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.RadioConfigurationGnss;

public class RadioConfigurationTransparentFst : RadioConfigurationPacificCrest, IRadioConfigurationTransparentFST
{
    #region Constructors 
    public RadioConfigurationTransparentFst(IEnumerable<int> supportedSpeedRates, int speed,
        IEnumerable<double> supportedOutputPower, double outputPower,
        IEnumerable<RadioSensitivityMode> supportedSensitivityModes, RadioSensitivityMode sensitivity,
        bool scramblerOn, bool errorCorrectionOn) : base(supportedSpeedRates, speed, supportedOutputPower,
        outputPower, supportedSensitivityModes, sensitivity, scramblerOn, errorCorrectionOn,
        RadioProtocolType.PacificCrestTransparentFST)
    { }
    #endregion
}
