using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Correction data source rtx via satellite settings.
    /// </summary>
    public interface ICorrectionDataSourceRtxViaSatelliteSettings : ICorrectionDataSource
    {
    }
}
