namespace Brimeto.Brasatec.Interfaces.Bridge
{
    /// <summary>
    /// Bridge version.
    /// </summary>
    public interface IBridgeVersionProperty : IBridgeProperty<string>
    {
    }
}
