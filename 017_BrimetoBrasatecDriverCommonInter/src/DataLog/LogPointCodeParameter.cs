using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Represents <see cref="ILogPointCodeParameter"/> and extends <see cref="ILogParameter"/>
    /// </summary>
    public class LogPointCodeParameter : ILogPointCodeParameter
    {
        /// <summary>
        /// Informs the Type of IlogParameter Information
        /// </summary>
        public LogParameterType LogParameterType => LogParameterType.LogPointCode;

        /// <summary>
        /// Point/Log file code.
        /// </summary>
        public virtual string Code { get; set; }
    }
}
