namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk
{
    using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

    /// <inheritdoc />
    public class DatumRtcmParameters : IDatumRtcmParameters
    {
        /// <inheritdoc />
        public int MessageNumber { get; set; }

        /// <inheritdoc />
        public int SourceNameCounter { get; set; }

        /// <inheritdoc />
        public string SourceName { get; set; }

        /// <inheritdoc />
        public string SourceKey { get; set; }

        /// <inheritdoc />
        public int TargetNameCounter { get; set; }

        /// <inheritdoc />
        public string TargetName { get; set; }

        /// <inheritdoc />
        public string TargetKey { get; set; }

        /// <inheritdoc />
        public int SystemIDNumber { get; set; }

        /// <inheritdoc />
        public int InvolvedTransformationMessages { get; set; }

        /// <inheritdoc />
        public int PlateNumber { get; set; }

        /// <inheritdoc />
        public RtcmDatumCalculationType ComputationIndicator { get; set; }

        /// <inheritdoc />
        public RtcmHeightIndicationType HeightIndicator { get; set; }

        /// <inheritdoc />
        public double ValidAreaLatOrigin { get; set; }

        /// <inheritdoc />
        public double ValidAreaLongOrigin { get; set; }

        /// <inheritdoc />
        public double ValidAreaLatExtents { get; set; }

        /// <inheritdoc />
        public double ValidAreaLongExtents { get; set; }

        /// <inheritdoc />
        public double DX { get; set; }

        /// <inheritdoc />
        public double DY { get; set; }

        /// <inheritdoc />
        public double DZ { get; set; }

        /// <inheritdoc />
        public double RX { get; set; }

        /// <inheritdoc />
        public double RY { get; set; }

        /// <inheritdoc />
        public double RZ { get; set; }


        /// <inheritdoc />
        public double SF { get; set; }

        /// <inheritdoc />
        public double MoloBadekasX { get; set; }

        /// <inheritdoc />
        public double MoloBadekasY { get; set; }

        /// <inheritdoc />
        public double MoloBadekasZ { get; set; }

        /// <inheritdoc />
        public double SourceSemiMajorAxis { get; set; }

        /// <inheritdoc />
        public double SourceSemiMinorAxis { get; set; }

        /// <inheritdoc />
        public double TargetSemiMajorAxis { get; set; }

        /// <inheritdoc />
        public double TargetSemiMinorAxis { get; set; }

        /// <inheritdoc />
        public int Horz7PQualityIndicator { get; set; }

        /// <inheritdoc />
        public int Vert7PQualityIndicator { get; set; }
    }
}
