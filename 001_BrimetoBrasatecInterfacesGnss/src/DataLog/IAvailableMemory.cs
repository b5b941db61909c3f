using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Available memory.
    /// </summary>
    public interface IAvailableMemory : ILogInfo
    {
        /// <summary>
        /// Bytes.
        /// </summary>
        ulong Bytes { get; }
    }
}
