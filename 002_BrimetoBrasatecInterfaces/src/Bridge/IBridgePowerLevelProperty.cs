namespace Brimeto.Brasatec.Interfaces.Bridge
{
    /// <summary>
    /// Bridge power level in %.
    /// </summary>
    public interface IBridgePowerLevelProperty : IBridgeProperty<int>
    {
    }
}
