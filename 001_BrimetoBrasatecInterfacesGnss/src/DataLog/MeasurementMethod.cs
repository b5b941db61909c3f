/*
 * Lists the ways an antenna height can be measured, each with an explicit integer so reordering
 * members keeps the numbers. AntennaPhaseCenter is 0 and so is the enum's default.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Antenna
{
    public enum MeasurementMethod
    {
        AntennaPhaseCenter = 0, 

        SlantedFromGroundToNotch = 1,

        SlantedFromGroundToEdgeMark = 2,

        SlantedFromGroundToSip = 3,

        SlantedFromGroundToBottom = 4,

        VerticalFromTopToNotch = 5,

        VerticalFromTopNotch = 6,

        VerticalFromTopSip = 7,

        VerticalFromTopBottom = 8,

        VerticalFromGroundToTop = 9,

        VerticalFromNotchToTop = 10,

        SPO = 11,

        SMO = 12
    }
}
