using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.RadioConfigurationGnss;

namespace Brimeto.Brasatec.Interfaces.Gnss.RadioConfigurationGnss
{
    /// <summary>
    /// Radio configuration trim mark2.
    /// </summary>
    public interface IRadioConfigurationTrimMark2 : IRadioConfigurationGnss
    {
    }
}
