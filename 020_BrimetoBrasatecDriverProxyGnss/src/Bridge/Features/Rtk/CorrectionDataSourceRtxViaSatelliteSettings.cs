/*
 * Represents RTX-via-satellite correction settings, which hold only the proxy and a fixed Type of
 * RTXViaSatellite. UpdateFromProxy is virtual and empty, so the constructor's call to it reads
 * nothing from the proxy.
 */
using System;

using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.Rtk
{
    internal class CorrectionDataSourceRtxViaSatelliteSettings : ICorrectionDataSourceRtxViaSatelliteSettings,
        IProxyObjectHolder<ICorrectionDataSourceProxy>
    {
        public ICorrectionDataSourceProxy ProxyObject { get; private set; }

        public CorrectionDataSourceType Type => CorrectionDataSourceType.RTXViaSatellite;

        public CorrectionDataSourceRtxViaSatelliteSettings(ICorrectionDataSourceProxy proxyObject)
        {
            ProxyObject = proxyObject;
            UpdateFromProxy();
        }

        public virtual void UpdateFromProxy()
        {
        }
    }
}
