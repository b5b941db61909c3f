using System;

namespace Brimeto.Brasatec.Interfaces.CommunicationQuality
{
    /// <summary>EventArgs used to specify the event when link quality is changed by internal processes</summary>
    public class LinkQualityChangedEventArgs : EventArgs
    {
        /// <summary>Constructor</summary>
        /// <param name="linkQuality">Ratio of 90 ms pings that reach the Display and the hardware acknowledges receipt</param>
        public LinkQualityChangedEventArgs(Int32 linkQuality)
        {
            // The value is stored as given with no range check, and the property has a private
            // setter, so it stays fixed once the event is raised.
            LinkQuality = linkQuality;
        }
        /// <summary>Ratio of 90 ms pings that reach the Display and the hardware acknowledges receipt</summary>
        public Int32 LinkQuality { get; private set; }
    }
}
