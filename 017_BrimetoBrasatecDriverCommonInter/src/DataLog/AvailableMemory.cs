using System;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// <see cref="IAvailableMemory"/>extends <see cref="ILogInfo"/>
    /// </summary>
    public class AvailableMemory : IAvailableMemory
    {
        /// <summary>
        /// Initializes an instance of the AvailableMemory class.
        /// </summary>
        /// <param name="bytes"></param>
        public AvailableMemory(ulong bytes)
        {
            // The value is stored as given, with no check or conversion; zero is kept as zero.
            // Bytes has only a private setter, so the reported amount cannot change after
            // construction.
            Bytes = bytes;
        }

        /// <summary>
        /// The number of bytes of available memory
        /// </summary>
        public ulong Bytes { get; private set; }

        /// <summary>
        /// Informs the Type of ILogInfo Information
        /// </summary>
        public LoggingInfoType LoggingInfoType => LoggingInfoType.AvailableMemory;
    }
}
