using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Represents <see cref="ILogFastStaticTimeParameter"/> and extends <see cref="ILogParameter"/>
    /// </summary>
    public class LogFastStaticTimeParameter : ILogFastStaticTimeParameter
    {
        /// <summary>
        /// Informs the Type of ILogParameter Information
        /// </summary>
        public LogParameterType LogParameterType => LogParameterType.LogFastStaticTime;

        /// <summary>
        /// logging time configuration with at least 4 GPS satellites
        /// </summary>
        public virtual uint Time4SV { set; get; }

        /// <summary>
        /// logging time configuration with 5 GPS satellites
        /// </summary>
        public virtual uint Time5SV { set; get; }

        /// <summary>
        /// logging time configuration with 6 GPS satellites
        /// </summary>
        public virtual uint Time6SV { set; get; }
    }
}
