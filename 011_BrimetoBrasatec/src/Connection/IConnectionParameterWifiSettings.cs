namespace Brimeto.Brasatec.Connection
{
    /// <summary>
    /// Wi-Fi link given by host and port.
    /// </summary>
    public interface IConnectionParameterWifiSettings : IConnectionParameterIPSettings
    {
    }
}
