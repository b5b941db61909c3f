namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Rtcm datum calculation type.
    /// </summary>
    public enum RtcmDatumCalculationType
    {
        DatumUnknown,
        ExactSevenparam,
        ApproxSevenparam,
        BadekasMolo,
        AbridgedMolo
    }
}
