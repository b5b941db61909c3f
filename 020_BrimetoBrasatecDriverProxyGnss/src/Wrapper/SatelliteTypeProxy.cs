namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// The numbers must match the native values; do not renumber.
    /// </summary>
    public enum SatelliteTypeProxy
    {
        GPS = 0,
        GLONASS = 1,
        GALILEO = 2,
        BEIDOU = 3,
        QZSS = 4,
        SBAS = 5,
        IRNSS = 6,
        OMNISTAR = 7
    }
}
