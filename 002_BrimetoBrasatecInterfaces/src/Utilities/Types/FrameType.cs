namespace Brimeto.Brasatec.Interfaces.Utilities.Types
{
    /// <summary>
    /// Kinds of frame.
    /// </summary>
    public enum FrameType
    {
        Area,
        Rectangular
    }
}
