namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper
{
    /// <summary>
    /// The numbers must match the native values; do not renumber.
    /// </summary>
    public enum StreamingStateProxy
    {
        SS_NotStreaming = 0,
        SS_Starting = 1,
        SS_Running = 2,
        SS_Stopping = 3,
        SS_Stopped = 4
    }
}
