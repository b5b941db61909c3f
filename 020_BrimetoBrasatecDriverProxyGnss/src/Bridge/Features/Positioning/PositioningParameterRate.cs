/*
 * Exposes a positioning parameter proxy's output rate as a PositionRate domain object, converting
 * values through the PositionRateMap table. Construction reads the supported rates into the base
 * class and then loads the current rate. Setting Rate updates the base value before pushing it to
 * the proxy.
 */
using System.Collections.Generic;
using System.Linq;

using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;
using Brimeto.Brasatec.Interfaces.Gnss;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.Positioning
{
    class PositioningParameterRate : 
        DriverCommon.Interfaces.Gnss.Positioning.PositioningParameterRate, 
        IProxyObjectHolder<IPositioningParameterProxy>
    {

        /// <summary>
        /// Lazy iterator forced by ToArray in the constructor; it takes the proxy directly because
        /// ProxyObject is not yet assigned when the base constructor argument is built.
        /// </summary>
        private static IEnumerable<PositionRate> GetSupportedPositionRates(IPositioningParameterRateProxy parameterProxy)
        {
            PositioningRateVector positionRates = parameterProxy.listSupportedPositionRates();

            foreach (PositionRateProxy positionRateProxy in positionRates)
            {
                yield return PositionRateMap.Map.MapValueToKey(positionRateProxy);
            }
        }

        public PositioningParameterRate(IPositioningParameterProxy proxyObject)
            : base(GetSupportedPositionRates(IPositioningParameterProxy.getPositioningParameterRate(proxyObject)).ToArray())
        {
            // Needed before UpdateFromProxy, which resolves the rate proxy via ProxyObject.
            ProxyObject = proxyObject;
            UpdateFromProxy();
        }

        public override PositionRate Rate
        {
            get
            {
                return base.Rate;
            }
            // If setRate throws, base.Rate already holds the new value.
            set
            {
                // Update base class state list
                base.Rate = value;

                // Update the proxy object
                PositioningParameterRateProxy.setRate(PositionRateMap.Map.MapKeyToValue(value));

            }
        }
        /// <summary>
        /// Fetched from ProxyObject on each access rather than cached.
        /// </summary>
        private IPositioningParameterRateProxy PositioningParameterRateProxy
        {
            get { return IPositioningParameterProxy.getPositioningParameterRate(ProxyObject); }
        }


        #region IProxyObjectHolder<IPositioningParameterProxy> Members

        public IPositioningParameterProxy ProxyObject
        {
            get;
            private set;
        }

        #endregion

        public void UpdateFromProxy()
        {
            // Assigns base.Rate rather than Rate, so the proxy is only read here and never written
            // back.
            base.Rate = PositionRateMap.Map.MapValueToKey(PositioningParameterRateProxy.getRate());
        }
    }
}
