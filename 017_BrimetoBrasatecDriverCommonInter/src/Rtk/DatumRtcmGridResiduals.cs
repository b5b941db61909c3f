namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk
{
    using System.Collections.Generic;
    using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

    /// <inheritdoc />
    public class DatumRtcmGridResiduals : IDatumRtcmGridResiduals
    {
        /// <inheritdoc />
        public int MessageNumber { get; set; }

        /// <inheritdoc />
        public int SystemIDNumber { get; set; }

        /// <inheritdoc />
        public int HorizontalShiftIndicator { get; set; }

        /// <inheritdoc />
        public int VerticalShiftIndicator { get; set; }

        /// <inheritdoc />
        public double GridAreaLatOrigin { get; set; }

        /// <inheritdoc />
        public double GridAreaLongOrigin { get; set; }

        /// <inheritdoc />
        public double GridAreaLatSpacing { get; set; }

        /// <inheritdoc />
        public double GridAreaLongSpacing { get; set; }

        /// <inheritdoc />
        public double MeanLatOffset { get; set; }

        /// <inheritdoc />
        public double MeanLongOffset { get; set; }

        /// <inheritdoc />
        public double MeanAltOffset { get; set; }

        /// <inheritdoc />
        public IEnumerable<double> LatOffsets { get; set; }

        /// <inheritdoc />
        public IEnumerable<double> LongOffsets { get; set; }

        /// <inheritdoc />
        public IEnumerable<double> AltOffsets { get; set; }

        /// <inheritdoc />
        public int HorizontalInterpolationMethod { get; set; }

        /// <inheritdoc />
        public int VerticalInterpolationMethod { get; set; }

        /// <inheritdoc />
        public int HorizontalGridQualityIndicator { get; set; }

        /// <inheritdoc />
        public int VerticalGridQualityIndicator { get; set; }

        /// <inheritdoc />
        public int ModifiedJulianDate { get; set; }
    }
}
