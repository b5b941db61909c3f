using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.Interfaces.Gnss.SessionInfo
{
    /// <summary>
    /// The logging sessions stored on the receiver, each as its logging information.
    /// </summary>
    public class SessionListContainer
    {
        /// <summary>
        /// Creates the list.
        /// </summary>
        public SessionListContainer(IEnumerable<ILogInfoContainer> sessions)
        {
            Sessions = sessions;
        }

        /// <summary>
        /// Gets the sessions.
        /// </summary>
        public IEnumerable<ILogInfoContainer> Sessions { get; private set; }
    }
}
