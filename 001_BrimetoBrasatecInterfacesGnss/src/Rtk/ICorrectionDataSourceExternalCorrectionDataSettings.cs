using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Correction data source external correction data settings.
    /// </summary>
    public interface ICorrectionDataSourceExternalCorrectionDataSettings : ICorrectionDataSource
    {
    }
}
