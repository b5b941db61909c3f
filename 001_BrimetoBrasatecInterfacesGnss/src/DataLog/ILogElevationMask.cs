using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Log elevation mask.
    /// </summary>
    public interface ILogElevationMask : ILogInfo
    {
        /// <summary>
        /// Elevation mask.
        /// </summary>
        double ElevationMask { get; }
    }
}
