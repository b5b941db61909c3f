namespace Brimeto.Brasatec.Interfaces.Bridge
{
    /// <summary>
    /// Bridge firmware.
    /// </summary>
    public interface IBridgeFirmwareProperty : IBridgeProperty<string>
    {
    }
}
