using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;
using Brimeto.Brasatec.Interfaces.Gnss.ReceiverFiles;

namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Log file info.
    /// </summary>
    public interface ILogFileInfo : ILogInfo
    {
        /// <summary>
        /// Receiver file info.
        /// </summary>
        IReceiverFileInfo ReceiverFileInfo { get; }
    }
}
