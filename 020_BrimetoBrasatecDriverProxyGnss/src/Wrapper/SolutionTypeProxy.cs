namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// The numbers must match the native values; do not renumber.
    /// </summary>
    public enum SolutionTypeProxy
    {
        ST_Autonomous = 0,
        ST_SBAS = 1,
        ST_Differential = 2,
        ST_RTKFloat = 3,
        ST_RTKFixed = 4,
        ST_HDRTK = 5,
        ST_RTX = 6,
        ST_RTXCode = 7,
        ST_XFill = 8,
        ST_XFillRTX = 9
    }
}
