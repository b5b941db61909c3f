using System;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;
using Brimeto.Brasatec.Interfaces.Gnss.ReceiverFiles;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Represents interface of LogFileInfo. Extends ILogInfo
    /// </summary>
    public class LogFileInfo : ILogFileInfo
    {
        /// <summary>
        /// Constructor to initialize Log File Info.
        /// </summary>
        /// <param name="receiverFileInfo">Contains default information about a specific file.</param>
        public LogFileInfo(IReceiverFileInfo receiverFileInfo) => this.ReceiverFileInfo = receiverFileInfo;

        /// <summary>
        /// Contains default information about a specific file.
        /// </summary>
        public IReceiverFileInfo ReceiverFileInfo { get; private set; }

        /// <summary>
        /// Informs the Type of ILogInfo Information
        /// </summary>
        public LoggingInfoType LoggingInfoType => LoggingInfoType.LogFileInfo;
    }
}
