namespace Brimeto.Brasatec.Interfaces.Bridge
{
    /// <summary>
    /// Bridge connection state.
    /// </summary>
    public interface IBridgeConnectedProperty : IBridgeProperty<bool>
    {
    }
}
