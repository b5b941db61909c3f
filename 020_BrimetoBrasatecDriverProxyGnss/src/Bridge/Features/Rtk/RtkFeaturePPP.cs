/*
 * Exposes the RTK feature's PPP part as the common type. The constructor copies the name from the
 * proxy, and setting Name updates the base copy and the proxy together.
 */
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.Rtk
{
    internal class RtkFeaturePPP : DriverCommon.Interfaces.Gnss.Rtk.RtkFeaturePPP, IProxyObjectHolder<IRTKFeatureProxy>
    {
        public RtkFeaturePPP(IRTKFeatureProxy proxyObject)
        {
            // Assigned first because UpdateFromProxy reaches the proxy through it.
            ProxyObject = proxyObject;
            UpdateFromProxy();
        }
        
        public override string Name
        {
            get
            {
                return base.Name;
            }

            set
            {
                base.Name = value;
                // Null becomes an empty string for the proxy only, while the base keeps null.
                AsRTKFeaturePPPProxy.setName(value ?? string.Empty);
            }
        }
        
        #region IProxyObjectHolder<IRTKFeatureProxy> Members

        /// <summary>
        /// Re-obtained from ProxyObject on each access.
        /// </summary>
        private IRTKFeaturePPPProxy AsRTKFeaturePPPProxy { get { return IRTKFeatureProxy.getRTKFeaturePPP(ProxyObject); } }

        public IRTKFeatureProxy ProxyObject { get; private set; }

        public void UpdateFromProxy()
        {
            base.Name = AsRTKFeaturePPPProxy.getName();
        }

        #endregion
    }
}
