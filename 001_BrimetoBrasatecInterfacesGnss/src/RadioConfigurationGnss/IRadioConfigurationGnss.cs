using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.RadioConfigurationGnss;

namespace Brimeto.Brasatec.Interfaces.Gnss.RadioConfigurationGnss
{
    /// <summary>
    /// Radio configuration gnss.
    /// </summary>
    public interface IRadioConfigurationGnss
    {
        /// <summary>
        /// Type.
        /// </summary>
        RadioProtocolType Type { get; }
    }
}
