namespace Brimeto.Brasatec.Interfaces.Gnss.NMEAOutput
{
    /// <summary>
    /// Rate of an NMEA output message.
    /// </summary>
    public enum OutputRate
    {
        Off,
        TwentyHz,
        TenHz,
        FiveHz,
        TwoHz,
        OneHz,
        TwoSeconds,
        FiveSeconds,
        TenSeconds,
        FifteenSeconds,
        ThirtySeconds,
        SixtySeconds,
        FiveMinutes,
        TenMinutes
    }
}
