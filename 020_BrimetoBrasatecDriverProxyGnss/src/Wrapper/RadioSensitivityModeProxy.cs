namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// The numbers must match the native values; do not renumber.
    /// </summary>
    public enum RadioSensitivityModeProxy
    {
        RS_High = 0,
        RS_Medium = 1,
        RS_Low = 2,
        RS_Off = 3
    }
}
