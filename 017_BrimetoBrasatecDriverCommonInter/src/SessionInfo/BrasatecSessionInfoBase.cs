/*
 * An abstract base that exposes two synchronous operations, deleting a named log session and
 * reading the session list, as Begin/End asynchronous pairs. Derived classes implement only
 * DeleteSession and ReadSessionList. Each Begin method wraps the abstract call in a delegate
 * handed to AsyncHelper.BeginMethod. The matching End method passes the IAsyncResult to
 * AsyncHelper.EndMethod, which returns the session list for the read operation.
 */
using System;
using Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;
using Brimeto.Brasatec.Interfaces.Gnss.SessionInfo;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.SessionInfo
{
	public abstract class BrasatecSessionInfoBase : IBrasatecSessionInfo
	{
		public abstract void DeleteSession(ILogSessionName sessionName);
		public virtual IAsyncResult BeginDeleteSession(ILogSessionName sessionName, AsyncCallback callback, object state)
		{
			Action<ILogSessionName> work = DeleteSession;
			return AsyncHelper.BeginMethod(work, sessionName, callback, state);
		}
		/// <summary>
		/// This overload passes null as the state object.
		/// </summary>
		public virtual IAsyncResult BeginDeleteSession(ILogSessionName sessionName, AsyncCallback callback)
		{
			return BeginDeleteSession(sessionName, callback, null);
		}
		public virtual void EndDeleteSession(IAsyncResult asyncResult)
		{
			AsyncHelper.EndMethod(asyncResult);
		}

		public abstract SessionListContainer ReadSessionList();
		public virtual IAsyncResult BeginReadSessionList(AsyncCallback callback, object state)
		{
			Func<SessionListContainer> work = ReadSessionList;
			return AsyncHelper.BeginMethod(work, callback, state);
		}
		public virtual IAsyncResult BeginReadSessionList(AsyncCallback callback)
		{
			return BeginReadSessionList(callback, null);
		}
		public virtual SessionListContainer EndReadSessionList(IAsyncResult asyncResult)
		{
			return AsyncHelper.EndMethod<SessionListContainer>(asyncResult);
		}

		public InterfaceType InterfaceType => InterfaceTypeGnss.SessionInfo;
	}
}
