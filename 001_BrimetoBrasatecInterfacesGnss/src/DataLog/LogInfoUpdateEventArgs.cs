using System;

namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Event payload carrying new logging information.
    /// </summary>
    public class LogInfoUpdateEventArgs : EventArgs
    {
        /// <summary>
        /// Creates the event payload.
        /// </summary>
        public LogInfoUpdateEventArgs(ILogInfoContainer logInfoContainer)
        {
            LogInfoContainer = logInfoContainer;
        }

        /// <summary>
        /// Gets the logging information.
        /// </summary>
        public ILogInfoContainer LogInfoContainer { get; private set; }
    }
}
