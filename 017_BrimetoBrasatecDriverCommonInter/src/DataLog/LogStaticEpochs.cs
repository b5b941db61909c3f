using System;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Represents <see cref="ILogStaticEpochs"/> and extends <see cref="ILogInfo"/>
    /// </summary>
    public class LogStaticEpochs : ILogStaticEpochs
    {
        /// <summary>
        /// Constructor to initialize LogStaticEpochs
        /// </summary>
        /// <param name="epochs">Number of Epochs currently recorded by the receiverSpecific amount to check.</param>
        public LogStaticEpochs(uint epochs) => Epochs = epochs;

        /// <summary>
        /// Number of Epochs currently recorded by the receiverSpecific amount to check.
        /// </summary>
        public uint Epochs { get; private set; }

        /// <summary>
        /// Informs the Type of ILogInfo Information
        /// </summary>
        public LoggingInfoType LoggingInfoType => LoggingInfoType.StaticEpochs;
    }
}
