namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper
{
    /// <summary>
    /// The numbers must match the native values; do not renumber.
    /// </summary>
    public enum PowerSourceTypeProxy
    {
        PST_InternalBattery = 0,
        PST_ExternalPower = 1,
        PST_GnssBasePower = 2,
        PST_RadioBattery = 3
    }
}
