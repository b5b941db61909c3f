using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Represents <see cref="ILogDurationParameter"/> and extends <see cref="ILogParameter"/>
    /// </summary>
    public class LogDurationParameter : ILogDurationParameter
    {
        /// <summary>
        /// Informs the Type of IlogParameter information
        /// </summary>
        public LogParameterType LogParameterType => LogParameterType.LogDuration;

        /// <summary>
        /// Duration to collect data.
        /// </summary>
        public virtual uint Duration { set; get; }
    }
}
