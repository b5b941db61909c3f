namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// The numbers must match the native values; do not renumber.
    /// </summary>
    public enum PositioningParameterTypeProxy
    {
        PPT_PositionRate = 0,
        PPT_MotionState = 1
    }
}
