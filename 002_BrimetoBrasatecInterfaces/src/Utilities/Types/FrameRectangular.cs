namespace Brimeto.Brasatec.Interfaces.Utilities.Types
{
    /// <summary>
    /// A frame given by two opposite corners.
    /// </summary>
    public class FrameRectangular : FrameBase, IFrameRectangular
    {
        /// <summary>
        /// Creates the frame with its vertical limits.
        /// </summary>
        /// <param name="min">Lower vertical limit.</param>
        /// <param name="max">Upper vertical limit.</param>
        public FrameRectangular(double min, double max) : base(min, max)
        {
        }

        /// <summary>
        /// Gets the kind of frame.
        /// </summary>
        public FrameType FrameType { get { return FrameType.Rectangular; } }

        /// <summary>
        /// Gets the first corner.
        /// </summary>
        public HaVaAngles FirstCorner { get; private set; }

        /// <summary>
        /// Gets the corner opposite the first.
        /// </summary>
        public HaVaAngles SecondCorner { get; private set; }

        /// <summary>
        /// Sets the two opposite corners.
        /// </summary>
        public void SetOppositeCorners(HaVaAngles first, HaVaAngles second)
        {
            FirstCorner = first;
            SecondCorner = second;
        }
    }
}
