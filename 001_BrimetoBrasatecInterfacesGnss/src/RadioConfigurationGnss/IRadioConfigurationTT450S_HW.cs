using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.RadioConfigurationGnss;

namespace Brimeto.Brasatec.Interfaces.Gnss.RadioConfigurationGnss
{
    /// <summary>
    /// Radio configuration tt450 s_hw.
    /// </summary>
    public interface IRadioConfigurationTT450S_HW : IRadioConfigurationGnss
    {
    }
}
