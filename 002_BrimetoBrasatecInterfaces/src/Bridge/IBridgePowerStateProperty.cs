namespace Brimeto.Brasatec.Interfaces.Bridge
{
    /// <summary>
    /// Bridge power state.
    /// </summary>
    public interface IBridgePowerStateProperty : IBridgeProperty<Power.BatteryState>
    {
    }
}
