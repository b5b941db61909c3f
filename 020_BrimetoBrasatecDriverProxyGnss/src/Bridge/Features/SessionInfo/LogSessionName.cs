/*
 * Wraps a log info proxy as a session name value whose name is read once from the proxy, through
 * the static getLogSessionName call, while the object is constructed.
 */
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog;
using Proxy = Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.SessionInfo
{
    class LogSessionName : DriverCommon.Interfaces.Gnss.DataLog.LogSessionName, IProxyObjectHolder<Proxy.ILogInfoProxy>
    {
        public LogSessionName(Proxy.ILogInfoProxy proxyObject)
            : base(Proxy.ILogInfoProxy.getLogSessionName(proxyObject).getName())
        {
            ProxyObject = proxyObject;
        }


        public Proxy.ILogInfoProxy ProxyObject { get; private set; }
        /// <summary>
        /// Nothing is re-read here, so the name keeps the value captured by the constructor.
        /// </summary>
        public void UpdateFromProxy()
        {
           // Empty
        }
    }
}
