using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// A correction data source reached over a link the driver manages.
    /// </summary>
    public interface ICorrectionDataSourceAdvanced : ICorrectionDataSource
    {
        /// <summary>
        /// Gets or sets the correction data format.
        /// </summary>
        CorrectionDataFormat DataFormat { get; set; }

        /// <summary>
        /// Lists the correction data formats the source supports.
        /// </summary>
        IEnumerable<CorrectionDataFormat> ListSupportedCorrectionDataFormats();
    }
}
