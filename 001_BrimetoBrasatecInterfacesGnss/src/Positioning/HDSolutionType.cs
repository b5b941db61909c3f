/*
 * Names the kinds of position solution, with explicit codes 0 through 7.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
    public enum HDSolutionType
    {
        Autonomous = 0,

        Differential = 1,

        HDRTK = 2,

        RTX = 3,

        XFill = 4,

        SBAS = 5,

        XFillRTX = 6,

        RTXCode = 7,
    }
}
