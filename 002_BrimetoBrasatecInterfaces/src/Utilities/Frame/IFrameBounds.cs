using Brimeto.Brasatec.Interfaces.Utilities.Types;

namespace Brimeto.Brasatec.Interfaces.Utilities.Frame
{
    /// <summary>
    /// Extent of a frame.
    /// </summary>
    public interface IFrameBounds
    {
        /// <summary>
        /// Gets the rectangle bounding the frame.
        /// </summary>
        IFrameRectangular BoundingFrame { get; }

        /// <summary>
        /// Gets the horizontal span.
        /// </summary>
        double HorizontalSpan { get; }

        /// <summary>
        /// Gets the vertical span.
        /// </summary>
        double VerticalSpan { get; }
    }
}
