namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Kinds of positioning parameters.
    /// </summary>
    public enum PositioningParameterType
    {
        PositionRate,
        MotionState
    }
}
