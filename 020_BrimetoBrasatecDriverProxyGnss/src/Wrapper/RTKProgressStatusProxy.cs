namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// The numbers must match the native values; do not renumber.
    /// </summary>
    public enum RTKProgressStatusProxy
    {
        RTKProgressStatus_RtkAvailable = 0,
        RTKProgressStatus_RtxAvailable = 1
    }
}
