namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Motion state.
    /// </summary>
    public enum MotionState
    {
        Static,
        Roving,
        PoleTipStatic
    }
}
