using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Log point name.
    /// </summary>
    public interface ILogPointName : ILogInfo
    {
        /// <summary>
        /// Name.
        /// </summary>
        string Name { get; }
    }
}
