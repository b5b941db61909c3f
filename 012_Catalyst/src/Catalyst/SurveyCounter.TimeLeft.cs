using System;

namespace Catalyst
{
    internal partial class SurveyCounter
    {
        /// <summary>
        /// Seconds observed so far with this tier's number of satellites.
        /// </summary>
        public int timeVSats;

        /// <summary>
        /// Seconds this tier needs for a fast static point.
        /// </summary>
        public uint RequiredTime { get; set; }

        /// <summary>
        /// Seconds still needed with this tier; 0 once the required time is reached.
        /// </summary>
        public int TimeLeft()
        {
            return Math.Max(0, (int)this.RequiredTime - this.timeVSats);
        }
    }
}
