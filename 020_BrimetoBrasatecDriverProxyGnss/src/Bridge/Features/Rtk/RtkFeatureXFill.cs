/*
 * Wraps an RTK feature proxy as the common XFill type and only holds the proxy object. Neither the
 * constructor nor UpdateFromProxy reads any values from it.
 */
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.Rtk
{
    internal class RtkFeatureXFill : DriverCommon.Interfaces.Gnss.Rtk.RtkFeatureXFill, IProxyObjectHolder<IRTKFeatureProxy>
    {
        public RtkFeatureXFill(IRTKFeatureProxy proxyObject)
        {
            ProxyObject = proxyObject;
        }
        
        #region IProxyObjectHolder<IRTKFeatureProxy> Members

        public IRTKFeatureProxy ProxyObject { get; private set; }

        public void UpdateFromProxy()
        {
        }

        #endregion
    }
}
