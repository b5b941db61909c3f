namespace Brimeto.Brasatec.Interfaces.Power
{
    /// <summary>
    /// Where a unit takes its power from.
    /// </summary>
    public enum PowerSourceType
    {
        InternalBattery,
        RadioBattery,
        ExternalPower,
        BasePower
    }
}
