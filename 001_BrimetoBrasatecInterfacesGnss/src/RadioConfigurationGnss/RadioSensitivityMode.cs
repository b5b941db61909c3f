namespace Brimeto.Brasatec.Interfaces.Gnss.RadioConfigurationGnss
{
    /// <summary>
    /// Receive sensitivity of a radio.
    /// </summary>
    public enum RadioSensitivityMode
    {
        High,
        Medium,
        Low,
        Off
    }
}
