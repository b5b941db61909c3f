namespace Brimeto.Brasatec.Interfaces.Bridge
{
    /// <summary>
    /// Bridge power source.
    /// </summary>
    public interface IBridgePowerSourceProperty : IBridgeProperty<Power.PowerSourceType>
    {
    }
}
