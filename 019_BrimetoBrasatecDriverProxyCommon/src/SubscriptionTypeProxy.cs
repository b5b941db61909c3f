namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper
{
    /// <summary>
    /// The numbers must match the native values; do not renumber.
    /// </summary>
    public enum SubscriptionTypeProxy
    {
        RTX = 0,
        RTXFast = 1,
        FieldPointRTX = 2,
        RangePointRTX = 3,
        ViewPointRTX = 4,
        xFill = 5,
        PPP = 6,
        Instrument = 7
    }
}
