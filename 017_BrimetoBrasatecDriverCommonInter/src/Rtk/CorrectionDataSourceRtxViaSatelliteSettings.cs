namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk
{
    using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

    /// <inheritdoc />
    public class CorrectionDataSourceRtxViaSatelliteSettings : ICorrectionDataSourceRtxViaSatelliteSettings
    {
        /// <inheritdoc />
        public CorrectionDataSourceType Type => CorrectionDataSourceType.RTXViaSatellite;
    }
}
