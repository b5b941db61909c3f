using Brimeto.Brasatec.Interfaces.Utilities.Types;

namespace Brimeto.Brasatec.Interfaces.Utilities.Frame
{
    /// <summary>
    /// A frame of directions.
    /// </summary>
    public interface IFrame
    {
        /// <summary>
        /// Gets the kind of frame.
        /// </summary>
        FrameType FrameType { get; }
    }
}
