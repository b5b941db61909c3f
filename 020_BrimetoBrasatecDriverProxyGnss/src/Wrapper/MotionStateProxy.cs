namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// The numbers must match the native values; do not renumber.
    /// </summary>
    public enum MotionStateProxy
    {
        MS_Roving = 0,
        MS_Static = 1,
        MS_PoleTipStatic = 2
    }
}
