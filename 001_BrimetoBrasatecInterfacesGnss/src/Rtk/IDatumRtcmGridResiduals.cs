using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Datum rtcm grid residuals.
    /// </summary>
    public interface IDatumRtcmGridResiduals
    {
        /// <summary>
        /// Message number.
        /// </summary>
        int MessageNumber { get; set; }

        /// <summary>
        /// System idnumber.
        /// </summary>
        int SystemIDNumber { get; set; }

        /// <summary>
        /// Horizontal shift indicator.
        /// </summary>
        int HorizontalShiftIndicator { get; set; }

        /// <summary>
        /// Vertical shift indicator.
        /// </summary>
        int VerticalShiftIndicator { get; set; }

        /// <summary>
        /// Grid area lat origin.
        /// </summary>
        double GridAreaLatOrigin { get; set; }

        /// <summary>
        /// Grid area long origin.
        /// </summary>
        double GridAreaLongOrigin { get; set; }

        /// <summary>
        /// Grid area lat spacing.
        /// </summary>
        double GridAreaLatSpacing { get; set; }

        /// <summary>
        /// Grid area long spacing.
        /// </summary>
        double GridAreaLongSpacing { get; set; }

        /// <summary>
        /// Mean lat offset.
        /// </summary>
        double MeanLatOffset { get; set; }

        /// <summary>
        /// Mean long offset.
        /// </summary>
        double MeanLongOffset { get; set; }

        /// <summary>
        /// Mean alt offset.
        /// </summary>
        double MeanAltOffset { get; set; }

        /// <summary>
        /// Lat offsets.
        /// </summary>
        IEnumerable<double> LatOffsets { get; set; }

        /// <summary>
        /// Long offsets.
        /// </summary>
        IEnumerable<double> LongOffsets { get; set; }

        /// <summary>
        /// Alt offsets.
        /// </summary>
        IEnumerable<double> AltOffsets { get; set; }

        /// <summary>
        /// Horizontal interpolation method.
        /// </summary>
        int HorizontalInterpolationMethod { get; set; }

        /// <summary>
        /// Vertical interpolation method.
        /// </summary>
        int VerticalInterpolationMethod { get; set; }

        /// <summary>
        /// Horizontal grid quality indicator.
        /// </summary>
        int HorizontalGridQualityIndicator { get; set; }

        /// <summary>
        /// Vertical grid quality indicator.
        /// </summary>
        int VerticalGridQualityIndicator { get; set; }

        /// <summary>
        /// Modified julian date.
        /// </summary>
        int ModifiedJulianDate { get; set; }
    }
}
