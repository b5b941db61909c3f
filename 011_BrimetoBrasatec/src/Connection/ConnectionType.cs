namespace Brimeto.Brasatec.Connection
{
    /// <summary>
    /// Kinds of link a sensor can be reached over.
    /// </summary>
    public enum ConnectionType
    {
        Bluetooth,
        WiFi
    }
}
