namespace Brimeto.Brasatec.Interfaces.Utilities.Frame
{
    /// <summary>
    /// Lower and upper vertical limit of a frame.
    /// </summary>
    public interface IFrameVerticalLimits
    {
        /// <summary>
        /// Gets the lower vertical limit.
        /// </summary>
        double VerticalLimitMin { get; }

        /// <summary>
        /// Gets the upper vertical limit.
        /// </summary>
        double VerticalLimitMax { get; }
    }
}
