namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// The numbers must match the native values; do not renumber.
    /// </summary>
    public enum RtcmHeightIndicationTypeProxy
    {
        RHIT_Geometric = 0,
        RHIT_WGS84Physical = 1,
        RHIT_LocalPhysical = 2,
        RHIT_UnknownGeoid = 3
    }
}
