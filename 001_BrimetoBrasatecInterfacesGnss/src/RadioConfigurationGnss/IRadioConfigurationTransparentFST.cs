using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.RadioConfigurationGnss;

namespace Brimeto.Brasatec.Interfaces.Gnss.RadioConfigurationGnss
{
    /// <summary>
    /// Radio configuration transparent fst.
    /// </summary>
    public interface IRadioConfigurationTransparentFST : IRadioConfigurationGnss
    {
    }
}
