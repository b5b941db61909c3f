namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper
{
    /// <summary>
    /// The numbers must match the native values; do not renumber.
    /// </summary>
    public enum ConnectionStateProxy
    {
        CS_Disconnected = 0,
        CS_Connecting = 1,
        CS_Connected = 2,
        CS_Disconnecting = 3
    }
}
