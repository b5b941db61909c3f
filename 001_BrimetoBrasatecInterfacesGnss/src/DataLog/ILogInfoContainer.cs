using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// The logging information of one update.
    /// </summary>
    public interface ILogInfoContainer
    {
        /// <summary>
        /// Gets the logging information.
        /// </summary>
        IEnumerable<ILogInfo> GetLogInfos();
    }
}
