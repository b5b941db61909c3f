using System;

namespace Brimeto.Brasatec.Core
{
    /// <summary>
    /// Angle helpers.
    /// </summary>
    public static class DoubleExtensions
    {
        /// <summary>
        /// Packs an angle in decimal degrees as degrees and minutes, DDDMM.mmmm, keeping the sign
        /// (the form NMEA sentences carry).
        /// </summary>
        public static double ToDegreeMinuteSecond(this double degrees)
        {
            double whole = Math.Truncate(degrees);
            return whole * 100.0 + (degrees - whole) * 60.0;
        }
    }
}
