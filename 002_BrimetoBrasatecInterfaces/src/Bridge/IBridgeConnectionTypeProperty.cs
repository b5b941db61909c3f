namespace Brimeto.Brasatec.Interfaces.Bridge
{
    /// <summary>
    /// Bridge connection type.
    /// </summary>
    public interface IBridgeConnectionTypeProperty : IBridgeProperty<Brimeto.Brasatec.Connection.ConnectionType>
    {
    }
}
