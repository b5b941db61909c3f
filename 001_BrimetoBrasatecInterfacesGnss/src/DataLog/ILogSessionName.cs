using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Log session name.
    /// </summary>
    public interface ILogSessionName : ILogInfo
    {
        /// <summary>
        /// Name.
        /// </summary>
        string Name { get; }
    }
}
