namespace Brimeto.Brasatec.Interfaces.Bridge
{
    /// <summary>
    /// Bridge serial number.
    /// </summary>
    public interface IBridgeSerialNumberProperty : IBridgeProperty<string>
    {
    }
}
