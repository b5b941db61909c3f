using System;

namespace Brimeto.Brasatec.Interfaces.Utilities.Frame
{
    /// <summary>
    /// Defines frame area enclosed by vertical and horizontal bounds.
    /// </summary>
    public interface IFrameArea : IFrame, IEquatable<IFrame>, IFrameVerticalLimits, IFrameBounds
    {
        /// <summary>
        /// Gets or sets a starting horizontal angle of the frame area, in degrees.
        /// </summary>
        double StartHorizontalAngle { get; set; }

        /// <summary>
        /// Gets or sets a stopping horizontal angle of the frame area, in degrees.
        /// </summary>
        double StopHorizontalAngle { get; set; }
    }
    
}
