using System;
using Brimeto.Brasatec.Interfaces.Utilities.Frame;

namespace Brimeto.Brasatec.Interfaces.Utilities.Types
{
    /// <summary>
    /// Common part of the frames: the vertical limits.
    /// </summary>
    public abstract class FrameBase : IEquatable<IFrame>, IFrameVerticalLimits
    {
        /// <summary>
        /// Creates the frame with its vertical limits.
        /// </summary>
        /// <param name="min">Lower vertical limit.</param>
        /// <param name="max">Upper vertical limit.</param>
        protected FrameBase(double min, double max)
        {
            VerticalLimitMin = min;
            VerticalLimitMax = max;
        }

        /// <summary>
        /// Gets the lower vertical limit.
        /// </summary>
        public double VerticalLimitMin { get; private set; }

        /// <summary>
        /// Gets the upper vertical limit.
        /// </summary>
        public double VerticalLimitMax { get; private set; }

        /// <summary>
        /// Frames are equal when their vertical limits are.
        /// </summary>
        public virtual bool Equals(IFrame other)
        {
            var limits = other as IFrameVerticalLimits;
            return limits != null && limits.VerticalLimitMin == VerticalLimitMin && limits.VerticalLimitMax == VerticalLimitMax;
        }
    }
}
