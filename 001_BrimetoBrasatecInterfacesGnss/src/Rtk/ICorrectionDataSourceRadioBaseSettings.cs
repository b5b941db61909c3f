using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;
using Brimeto.Brasatec.Interfaces.Gnss;

namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Correction data source radio base settings.
    /// </summary>
    public interface ICorrectionDataSourceRadioBaseSettings : ICorrectionDataSourceRadioSettings
    {
        /// <summary>
        /// Coordinates.
        /// </summary>
        Coordinates Coordinates { get; set; }

        /// <summary>
        /// Name.
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// Code.
        /// </summary>
        string Code { get; set; }

        /// <summary>
        /// Station index.
        /// </summary>
        short StationIndex { get; set; }
    }
}
