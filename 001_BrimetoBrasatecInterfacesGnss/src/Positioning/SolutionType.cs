/*
 * Solution kinds, with implicit values in declaration order: Autonomous is 0 and the default, and
 * Recorded is 12.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Solution type.
    /// </summary>
    public enum SolutionType
    {
        Autonomous,
        Differential,
        Dgps,
        Rtk,
        RtkFloat,
        RtkFixed,
        HdRtk,
        Rtx,
        RtxCode,
        XFill,
        XFillRTX,
        Saps,
        Recorded
    }
}
