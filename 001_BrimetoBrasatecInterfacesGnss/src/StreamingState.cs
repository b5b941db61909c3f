namespace Brimeto.Brasatec.Interfaces
{
    /// <summary>
    /// State of a stream of updates.
    /// </summary>
    public enum StreamingState
    {
        NotStreaming,
        Starting,
        Running,
        Stopping,
        Stopped,
        Closed
    }
}
