using Brimeto.Brasatec.Interfaces.Utilities.Frame;

namespace Brimeto.Brasatec.Interfaces.Utilities.Types
{
    /// <summary>
    /// A frame given by two opposite corners.
    /// </summary>
    public interface IFrameRectangular : IFrame, IFrameVerticalLimits
    {
        /// <summary>
        /// Gets the first corner.
        /// </summary>
        HaVaAngles FirstCorner { get; }

        /// <summary>
        /// Gets the corner opposite the first.
        /// </summary>
        HaVaAngles SecondCorner { get; }
    }
}
