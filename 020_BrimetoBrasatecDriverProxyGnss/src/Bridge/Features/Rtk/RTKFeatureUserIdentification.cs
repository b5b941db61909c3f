/*
 * Exposes the RTK feature's user identification as the common type and keeps the base copy of the
 * user id in step with the native proxy. The constructor loads the id from the proxy, and setting
 * UserId writes to both.
 */
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.Rtk
{
    internal class RTKFeatureUserIdentification : DriverCommon.Interfaces.Gnss.Rtk.RtkFeatureUserIdentification, IProxyObjectHolder<IRTKFeatureProxy>
    {
        public RTKFeatureUserIdentification(IRTKFeatureProxy proxyObject)
        {
            // ProxyObject must be set before UpdateFromProxy runs, because the accessor below
            // reads it.
            ProxyObject = proxyObject;
            UpdateFromProxy();
        }
        
        public override string UserId
        {
            get
            {
                return base.UserId;
            }

            set
            {
                base.UserId = value;
                // A null id stays null in the base but is sent to the proxy as an empty string.
                AsRTKFeatureUserIdentificationProxy.setUserId(value ?? string.Empty);
            }
        }

        #region IProxyObjectHolder<IRTKFeatureProxy> Members

        /// <summary>
        /// The view is fetched anew from ProxyObject on every access and is not cached.
        /// </summary>
        private IRTKFeatureUserIdentificationProxy AsRTKFeatureUserIdentificationProxy { get { return IRTKFeatureProxy.getRTKFeatureUserIdentification(ProxyObject); } }

        public IRTKFeatureProxy ProxyObject { get; private set; }

        public void UpdateFromProxy()
        {
            base.UserId = AsRTKFeatureUserIdentificationProxy.getUserId();
        }

        #endregion
    }
}
