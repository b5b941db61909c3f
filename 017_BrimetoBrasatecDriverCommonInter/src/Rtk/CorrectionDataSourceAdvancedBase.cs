namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk
{
    using System.Collections.Generic;
    using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

    /// <summary>
    /// Base of the correction data sources that carry a correction data format.
    /// </summary>
    public abstract class CorrectionDataSourceAdvancedBase : ICorrectionDataSourceAdvanced
    {
        private readonly IEnumerable<CorrectionDataFormat> _supportedCorrectionDataFormats;

        /// <summary>
        /// Creates the source with the formats it supports.
        /// </summary>
        protected CorrectionDataSourceAdvancedBase(IEnumerable<CorrectionDataFormat> supportedCorrectionDataFormats)
        {
            _supportedCorrectionDataFormats = supportedCorrectionDataFormats;
        }

        /// <inheritdoc/>
        public abstract CorrectionDataSourceType Type { get; }

        /// <inheritdoc/>
        public virtual CorrectionDataFormat DataFormat { get; set; }

        /// <inheritdoc/>
        public IEnumerable<CorrectionDataFormat> ListSupportedCorrectionDataFormats()
        {
            return _supportedCorrectionDataFormats;
        }
    }
}
