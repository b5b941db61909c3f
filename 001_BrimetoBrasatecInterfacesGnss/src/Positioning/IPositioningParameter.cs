namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// One parameter positioning starts with.
    /// </summary>
    public interface IPositioningParameter
    {
        /// <summary>
        /// Gets the parameter type.
        /// </summary>
        PositioningParameterType Type { get; }
    }
}
