/*
 * Wraps a link-parameter proxy as the common RTK satellite settings type and keeps the proxy. Its
 * refresh step reads no values from the proxy, so the base settings stay as they were.
 */
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.Rtk
{
    internal class LinkParameterSatelliteSettings : DriverCommon.Interfaces.Gnss.Rtk.LinkParameterSatelliteSettings, IProxyObjectHolder<ILinkParameterProxy>
    {
        public LinkParameterSatelliteSettings(ILinkParameterProxy proxyObject)
        {
            ProxyObject = proxyObject;
        }

        public ILinkParameterProxy ProxyObject { get; private set; }

        public void UpdateFromProxy()
        {
        }
    }
}
