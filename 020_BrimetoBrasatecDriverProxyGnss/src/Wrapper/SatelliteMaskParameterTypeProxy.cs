namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// The numbers must match the native values; do not renumber.
    /// </summary>
    public enum SatelliteMaskParameterTypeProxy
    {
        MinElevation = 0,
        TrackGPS = 1,
        TrackGLONASS = 2,
        TrackGalileo = 3,
        TrackBeiDou = 4,
        TrackQZSS = 5,
        TrackSBAS = 6,
        TrackIRNSS = 7,
        TrackL2C = 8,
        TrackL5 = 9
    }
}
