namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk
{
    using System.Collections.Generic;
    using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

    /// <summary>
    /// This class represents the data communication settings for rover when using internal radio or receiving corrections using external radio
    /// </summary>
    public abstract class CorrectionDataSourceRadioSettings : CorrectionDataSourceAdvancedBase, ICorrectionDataSourceRadioSettings
    {
        /// <summary>
        /// Creates a new default instance of CorrectionDataSourceRadioSettings.
        /// </summary>
        /// <param name="correctionDataFormats">The correction data formats</param>
        protected CorrectionDataSourceRadioSettings(IEnumerable<CorrectionDataFormat> correctionDataFormats) : base(correctionDataFormats)
        {
        }
    }
}
