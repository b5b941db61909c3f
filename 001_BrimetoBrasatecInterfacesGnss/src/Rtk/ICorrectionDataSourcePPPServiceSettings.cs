using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Correction data source pppservice settings.
    /// </summary>
    public interface ICorrectionDataSourcePPPServiceSettings : ICorrectionDataSource
    {
        /// <summary>
        /// Name.
        /// </summary>
        string Name { get; set; }
    }
}
