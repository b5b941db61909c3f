using System;
using Brimeto.Brasatec.Interfaces.Gnss.Antenna;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Represents <see cref="ILogAntenna"/> and extends <see cref="ILogInfo"/>
    /// </summary>
    public class LogAntenna : ILogAntenna
    {
        /// <summary>
        /// Constructor for initialization of LogAnenna Class
        /// </summary>
        public LogAntenna(IAntenna antenna) => Antenna = antenna;

        /// <summary>
        /// The Antenna interface that represents the actual antenna configuration.
        /// </summary>
        public virtual IAntenna Antenna { get; private set; }

        /// <summary>
        /// Informs the Type of ILogInfo Information
        /// </summary>
        public LoggingInfoType LoggingInfoType => LoggingInfoType.Antenna;
    }
}
