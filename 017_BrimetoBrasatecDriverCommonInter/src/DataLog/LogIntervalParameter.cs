using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// A class to provide information regarding logging Interval Parameters and extends ILogParameter.
    /// </summary>
    public class LogIntervalParameter : ILogIntervalParameter
    {
        /// <summary>
        /// Informs the Type of ILogParameter Information
        /// </summary>
        public LogParameterType LogParameterType => LogParameterType.LogInterval;

        /// <summary>
        /// The interval at which to log positioning and quality data.
        /// </summary>
        public virtual double Interval { get; set; }
    }
}
