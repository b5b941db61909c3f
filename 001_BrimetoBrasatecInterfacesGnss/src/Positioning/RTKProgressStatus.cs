namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Rtkprogress status.
    /// </summary>
    public enum RTKProgressStatus
    {
        RtkAvailable,
        RtxAvailable
    }
}
