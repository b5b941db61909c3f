using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Log static epochs.
    /// </summary>
    public interface ILogStaticEpochs : ILogInfo
    {
        /// <summary>
        /// Epochs.
        /// </summary>
        uint Epochs { get; }
    }
}
