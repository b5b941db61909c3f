namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Rtcm height indication type.
    /// </summary>
    public enum RtcmHeightIndicationType
    {
        Geometric,
        WGS84Physical,
        LocalPhysical,
        UnknownGeoid
    }
}
