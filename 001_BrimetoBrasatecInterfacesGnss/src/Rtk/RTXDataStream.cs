/*
 * Values an RTX-via-IP correction source lists as supported and accepts as its Stream.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Rtxdata stream.
    /// </summary>
    public enum RTXDataStream
    {
        RTXAUTO,
        RTXNA,
        RTXEU,
        RTXIP,
        LandC,
        LandP,
        MarineC,
        MarineP
    }
}
