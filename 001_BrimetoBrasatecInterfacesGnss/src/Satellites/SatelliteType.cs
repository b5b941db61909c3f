/*
 * Lists the satellite systems an ISatellite can belong to, reported through its SatelliteType
 * property.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Satellites
{
    /// <summary>
    /// Satellite type.
    /// </summary>
    public enum SatelliteType
    {
        GPS,
        GLONASS,
        SBAS,
        OMNISTAR,
        QZSS,
        GALILEO,
        BEIDOU,
        IRNSS
    }
}
