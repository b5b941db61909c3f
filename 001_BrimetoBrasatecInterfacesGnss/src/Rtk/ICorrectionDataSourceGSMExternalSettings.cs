using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Correction data source gsmexternal settings.
    /// </summary>
    public interface ICorrectionDataSourceGSMExternalSettings : ICorrectionDataSourceGSMBaseSettings
    {
        /// <summary>
        /// Hang up command.
        /// </summary>
        string HangUpCommand { get; set; }
    }
}
