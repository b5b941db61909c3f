using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.RadioConfigurationGnss;

namespace Brimeto.Brasatec.Interfaces.Gnss.RadioConfigurationGnss
{
    /// <summary>
    /// Radio configuration trim talk450 s.
    /// </summary>
    public interface IRadioConfigurationTrimTalk450S : IRadioConfigurationGnss
    {
    }
}
