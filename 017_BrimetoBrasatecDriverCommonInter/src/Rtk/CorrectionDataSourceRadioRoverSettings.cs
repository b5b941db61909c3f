namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk
{
    using System.Collections.Generic;
    using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

    /// <inheritdoc />
    public class CorrectionDataSourceRadioRoverSettings : CorrectionDataSourceRadioSettings, ICorrectionDataSourceRadioRoverSettings
    {
        /// <inheritdoc />
        public CorrectionDataSourceRadioRoverSettings(IEnumerable<CorrectionDataFormat> correctionDataFormats) : base(correctionDataFormats)
        {
        }

        /// <inheritdoc />
        public override CorrectionDataSourceType Type => CorrectionDataSourceType.RadioRover;

        /// <inheritdoc />
        public virtual short BaseStationIndex { get; set; }
    }
}
