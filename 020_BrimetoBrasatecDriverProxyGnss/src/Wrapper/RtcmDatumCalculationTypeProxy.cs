namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// The numbers must match the native values; do not renumber.
    /// </summary>
    public enum RtcmDatumCalculationTypeProxy
    {
        RDCT_DatumUnknown = 0,
        RDCT_ExactSevenparam = 1,
        RDCT_ApproxSevenparam = 2,
        RDCT_AbridgedMolo = 3,
        RDCT_BadekasMolo = 4
    }
}
