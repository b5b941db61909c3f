using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.RadioConfigurationGnss;

namespace Brimeto.Brasatec.Interfaces.Gnss.RadioConfigurationGnss
{
    /// <summary>
    /// Radio configuration trim mark3.
    /// </summary>
    public interface IRadioConfigurationTrimMark3 : IRadioConfigurationGnss
    {
    }
}
