using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Log time.
    /// </summary>
    public interface ILogTime : ILogInfo
    {
        /// <summary>
        /// Time.
        /// </summary>
        uint Time { get; }
    }
}
