using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// The logging information of one update.
    /// </summary>
    public class LogInfoContainer : ILogInfoContainer
    {
        private readonly IEnumerable<ILogInfo> _logInfos;

        /// <summary>
        /// Creates the container.
        /// </summary>
        public LogInfoContainer(IEnumerable<ILogInfo> logInfos)
        {
            _logInfos = logInfos;
        }

        /// <inheritdoc/>
        public IEnumerable<ILogInfo> GetLogInfos()
        {
            return _logInfos;
        }
    }
}
