/*
 * Names the kind of each satellite mask parameter, which every ISatelliteMaskParameter reports
 * through its Type property.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Satellites
{
    /// <summary>
    /// Satellite mask parameter type.
    /// </summary>
    public enum SatelliteMaskParameterType
    {
        MinElevation,
        TrackGPS,
        TrackGlonass,
        TrackGalileo,
        TrackBeiDou,
        TrackQZSS,
        TrackL2C,
        TrackL5,
        TrackSBAS,
        TrackIRNSS
    }
}
