using System;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Extends <see cref="ILogPointName"/> interface and carries some information to the UI
    /// </summary>
    public class LogPointName : ILogPointName
    {
        /// <summary>
        /// Initializes an instance of LogPointName.
        /// </summary>
        /// <param name="name">Point name.</param>
        public LogPointName(string name)
        {
            // A null or empty name is stored as is. The property is virtual with a private setter,
            // so only a subclass override can present a different value.
            Name = name;
        }

        /// <summary>
        /// Name of the point.
        /// </summary>
        public virtual string Name { get; private set; }

        /// <summary>
        /// Informs the Type of ILogInfo Information
        /// </summary>
        public LoggingInfoType LoggingInfoType => LoggingInfoType.PointName;
    }
}
