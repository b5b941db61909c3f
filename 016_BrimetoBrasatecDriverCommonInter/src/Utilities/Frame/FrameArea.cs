/*
 * Models an area frame whose vertical limits come from the base constructor and whose horizontal
 * extent is two angles assigned afterwards through properties. Spans and the rectangular bounding
 * frame are recomputed from these four values on each read. HorizontalSpan is stop minus start, so
 * start 30 and stop 120 give 90, and a stop below start gives a negative span. Equality extends
 * the base comparison with the frame type.
 */
using System;
using Brimeto.Brasatec.Interfaces.Utilities.Frame;
using Brimeto.Brasatec.Interfaces.Utilities.Types;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Utilities.Frame
{
    public class FrameArea : FrameBase, IFrameArea
    {
        public FrameArea(double min, double max) : base(min, max)
        {
        }

        /// <summary>
        /// Both angles are 0 until assigned, so the spans and bounding frame use 0 horizontally
        /// until then.
        /// </summary>
        double startHorizontalAngle;
        double stopHorizontalAngle;

        /// <summary>
        /// Returns Frame Type Area
        /// </summary>
        public FrameType FrameType { get { return FrameType.Area; } }

        public override bool Equals(IFrame other)
        {
            if (!base.Equals(other))
            {
                return false;
            }

            // Only frames that already pass the base comparison reach this type check.
            return FrameType == other.FrameType;
        }
        /// <summary>
        /// Bounding frame for FrameArea
        /// </summary>
        public IFrameRectangular BoundingFrame
        {
            get
            {
                // Builds a new rectangle on every read with corners (start, min) and (stop, max);
                // edits to the returned frame leave this area's stored angles untouched.
                FrameRectangular frame = new FrameRectangular(VerticalLimitMin, VerticalLimitMax);
                frame.SetOppositeCorners(new HaVaAngles(StartHorizontalAngle, VerticalLimitMin), new HaVaAngles(StopHorizontalAngle, VerticalLimitMax));
                return frame;
            }
        }

        /// <summary>
        /// Horizontal Span for FrameArea
        /// </summary>
        public double HorizontalSpan { get { return StopHorizontalAngle - StartHorizontalAngle; } }

        /// <summary>
        /// Vertical Span for FrameArea
        /// </summary>
        public double VerticalSpan { get { return VerticalLimitMax - VerticalLimitMin; } }

        /// <summary>
        /// StartHorizontalAngle for FrameArea
        /// </summary>
        public double StartHorizontalAngle { get { return startHorizontalAngle; } set { startHorizontalAngle = value; } }

        /// <summary>
        /// StopHorizontalAngle for FrameArea
        /// </summary>
        public double StopHorizontalAngle { get { return stopHorizontalAngle; } set { stopHorizontalAngle = value; } }
    }

}
