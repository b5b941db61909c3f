using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Correction data source radio rover settings.
    /// </summary>
    public interface ICorrectionDataSourceRadioRoverSettings : ICorrectionDataSourceRadioSettings
    {
        /// <summary>
        /// Base station index.
        /// </summary>
        short BaseStationIndex { get; set; }
    }
}
