namespace Brimeto.Brasatec.Interfaces.Gnss.Subscriptions
{
    /// <summary>
    /// Subscriptions of GNSS receivers, as values of SubscriptionType.
    /// </summary>
    public enum SubscriptionTypeGnss
    {
        RTX = 1,
        RTXFast,
        FieldPointRTX,
        RangePointRTX,
        ViewPointRTX,
        xFill,
        PPP,
        Instrument
    }
}
