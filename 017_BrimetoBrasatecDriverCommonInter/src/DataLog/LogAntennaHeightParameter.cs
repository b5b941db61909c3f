using Brimeto.Brasatec.Interfaces.Gnss.Antenna;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Represents <see cref="ILogAntennaHeightParameter"/> and extends <see cref="ILogParameter"/>
    /// </summary>
    public class LogAntennaHeightParameter : ILogAntennaHeightParameter
    {
        /// <summary>
        /// Informs the Type of ILogParameter Information
        /// </summary>
        public LogParameterType LogParameterType => LogParameterType.LogAntennaHeight;

        /// <summary>
        /// The antenna height configuration of the receiver.
        /// </summary>
        public virtual AntennaHeightConfiguration HeightConfiguration { get; set; }
    }
}
