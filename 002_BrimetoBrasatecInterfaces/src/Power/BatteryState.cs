namespace Brimeto.Brasatec.Interfaces.Power
{
    /// <summary>
    /// Power state of a unit's battery.
    /// </summary>
    public enum BatteryState
    {
    }
}
