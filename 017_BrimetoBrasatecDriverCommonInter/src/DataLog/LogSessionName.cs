using System;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Extends <see cref="ILogSessionName"/> interface and carries some information to the UI
    /// </summary>
    public class LogSessionName : ILogSessionName
    {
        /// <summary>
        /// Initializes an instance of LogSessionName.
        /// </summary>
        /// <param name="name">Session name.</param>
        public LogSessionName(string name)
        {
            // The session name is stored without trimming or null checks. Only a subclass can
            // override the virtual getter.
            Name = name;
        }

        /// <summary>
        /// Name of the session.
        /// </summary>
        public virtual string Name { get; private set; }

        /// <summary>
        /// Informs the Type of ILogInfo Information
        /// </summary>
        public LoggingInfoType LoggingInfoType => LoggingInfoType.SessionName;
    }
}
