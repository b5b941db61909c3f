namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// The numbers must match the native values; do not renumber.
    /// </summary>
    public enum PositionRateProxy
    {
        PR_Hz01 = 0,
        PR_Hz05 = 1,
        PR_Hz10 = 2
    }
}
