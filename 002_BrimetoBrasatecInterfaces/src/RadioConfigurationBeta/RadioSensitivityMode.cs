/*
 * Sensitivity levels that IRadioConfigurationSensitivity lists, checks and sets; Off comes last.
 */
namespace Brimeto.Brasatec.Interfaces.RadioConfigurationBeta
{
    public enum RadioSensitivityMode
    {
        High, Medium, Low, Off
    }
}
