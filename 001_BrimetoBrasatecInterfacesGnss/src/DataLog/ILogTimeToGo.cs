using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Log time to go.
    /// </summary>
    public interface ILogTimeToGo : ILogInfo
    {
        /// <summary>
        /// Time.
        /// </summary>
        int Time { get; }
    }
}
