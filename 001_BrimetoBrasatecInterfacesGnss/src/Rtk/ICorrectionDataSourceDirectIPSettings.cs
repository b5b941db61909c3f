using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Correction data source direct ipsettings.
    /// </summary>
    public interface ICorrectionDataSourceDirectIPSettings : ICorrectionDataSourceTCPSettings
    {    }
}
