namespace Brimeto.Brasatec.Connection
{
    /// <summary>
    /// State of a connection to a sensor.
    /// </summary>
    public enum ConnectionState
    {
        Disconnected,
        Connecting,
        Connected,
        Ready,
        Disconnecting,
        DataTransferError,
        InternalError,
        Unlicensed
    }
}
