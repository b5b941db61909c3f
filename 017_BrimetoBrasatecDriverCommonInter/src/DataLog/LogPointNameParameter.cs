using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Represents <see cref="ILogPointNameParameter"/> and extends <see cref="ILogParameter"/>
    /// </summary>
    public class LogPointNameParameter : ILogPointNameParameter
    {
        /// <summary>
        /// Informs the Type of ILogParameter Information
        /// </summary>
        public LogParameterType LogParameterType => LogParameterType.LogPointName;

        /// <summary>
        /// Name of the point.
        /// </summary>
        public virtual string Name { get; set; }
    }
}
