using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Antenna;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.Interfaces.Gnss.Antenna
{
    /// <summary>
    /// Log antenna.
    /// </summary>
    public interface ILogAntenna : ILogInfo
    {
        /// <summary>
        /// Antenna.
        /// </summary>
        IAntenna Antenna { get; }
    }
}
