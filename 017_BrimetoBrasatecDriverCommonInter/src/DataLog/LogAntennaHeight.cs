using System;
using Brimeto.Brasatec.Interfaces.Gnss.Antenna;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Represents <see cref="ILogAntennaHeight"/> and extends <see cref="ILogInfo"/>
    /// </summary>
    public class LogAntennaHeight : ILogAntennaHeight
    {
        /// <summary>
        /// Constructor to initialize Log antenna Height
        /// </summary>
        /// <param name="heightConfiguration">The antenna height configuration of the receiver</param>
        public LogAntennaHeight(AntennaHeightConfiguration heightConfiguration) => HeightConfiguration = heightConfiguration;

        /// <summary>
        /// The antenna height configuration of the receiver.
        /// </summary>
        public virtual AntennaHeightConfiguration HeightConfiguration { get; private set; }

        /// <summary>
        /// Informs the Type of ILogInfo Information
        /// </summary>
        public LoggingInfoType LoggingInfoType => LoggingInfoType.AntennaHeight;
    }
}
