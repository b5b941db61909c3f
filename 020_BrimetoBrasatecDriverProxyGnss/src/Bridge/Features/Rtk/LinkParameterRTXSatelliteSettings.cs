/*
 * Holds a link parameter proxy for the RTX satellite link through IProxyObjectHolder and overrides
 * no base members. The constructor stores the proxy and does not call UpdateFromProxy, which does
 * no work because the class keeps no state of its own to copy.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.Rtk
{
    using System;

    using Brimeto.Brasatec.DriverCommon;
    using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk;
    using Brimeto.Brasatec.DriverProxy.Common.Bridge;
    using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;
    using Brimeto.Brasatec.Interfaces;
    using Brimeto.Brasatec.Interfaces.Gnss;
    using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

    using ParityMap = Converter.ParityMap;

    internal class LinkParameterRTXSatelliteSettings :
		Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk.LinkParameterRTXSatelliteSettings, IProxyObjectHolder<ILinkParameterProxy>
	{
		public LinkParameterRTXSatelliteSettings(ILinkParameterProxy proxyObject)
		{
            this.ProxyObject = proxyObject;
        }

		public ILinkParameterProxy ProxyObject { get; private set; }

        public void UpdateFromProxy()
		{
		}
	}
}
