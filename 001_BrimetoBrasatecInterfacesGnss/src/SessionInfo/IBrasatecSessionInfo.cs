using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;
using Brimeto.Brasatec.Interfaces.Gnss.SessionInfo;
using Brimeto.Brasatec.Interfaces.Gnss;

namespace Brimeto.Brasatec.Interfaces.Gnss.SessionInfo
{
    /// <summary>
    /// Brasatec session info.
    /// </summary>
    public interface IBrasatecSessionInfo : IBrasatecInterface
    {
        /// <summary>
        /// Delete session.
        /// </summary>
        void DeleteSession(ILogSessionName sessionName);

        /// <summary>
        /// Begin delete session.
        /// </summary>
        IAsyncResult BeginDeleteSession(ILogSessionName sessionName, AsyncCallback callback, object state);

        /// <summary>
        /// Begin delete session.
        /// </summary>
        IAsyncResult BeginDeleteSession(ILogSessionName sessionName, AsyncCallback callback);

        /// <summary>
        /// End delete session.
        /// </summary>
        void EndDeleteSession(IAsyncResult asyncResult);

        /// <summary>
        /// Read session list.
        /// </summary>
        SessionListContainer ReadSessionList();

        /// <summary>
        /// Begin read session list.
        /// </summary>
        IAsyncResult BeginReadSessionList(AsyncCallback callback, object state);

        /// <summary>
        /// Begin read session list.
        /// </summary>
        IAsyncResult BeginReadSessionList(AsyncCallback callback);

        /// <summary>
        /// End read session list.
        /// </summary>
        SessionListContainer EndReadSessionList(IAsyncResult asyncResult);
    }
}
