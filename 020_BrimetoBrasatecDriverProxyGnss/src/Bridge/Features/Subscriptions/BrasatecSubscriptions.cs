/*
 * Handles GNSS subscriptions by reusing the common subscriptions implementation with a type table
 * that adds GNSS-specific entries to the common ones. The constructor passes the sensor, the
 * interface proxy and that table to the base, then refuses to finish for a sensor that is not
 * Connected.
 */
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverProxy.Common.Bridge.Features.Subscriptions;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;
using Brimeto.Brasatec.Interfaces.Gnss.Subscriptions;
using Brimeto.Brasatec.Interfaces.Subscriptions;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.Subscriptions
{
    class BrasatecSubscriptions : DriverProxy.Common.Bridge.Features.Subscriptions.BrasatecSubscriptions
    {
        private readonly ProxyGnssSensor _proxySensor;

        public BrasatecSubscriptions(ProxyGnssSensor proxySensor, IBrasatecInterfaceProxy interfaceProxy)
            : base(proxySensor, interfaceProxy, SubscriptionTypeMapGNSS.Map)
        {
            _proxySensor = proxySensor;

            // The base constructor has already run when this check happens; throwing here means
            // the caller never receives the object.
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
        }

         private class SubscriptionTypeMapGNSS : SubscriptionTypeMap
        {
            /// <summary>
            /// base.Fill() runs first so the common subscription types stay in the table; the GNSS
            /// enum values are cast because the table is keyed by SubscriptionType.
            /// </summary>
            protected override void Fill()
            {
                base.Fill();
                Add((SubscriptionType)SubscriptionTypeGnss.RTX, SubscriptionTypeProxy.RTX);
                Add((SubscriptionType)SubscriptionTypeGnss.RTXFast, SubscriptionTypeProxy.RTXFast);
                Add((SubscriptionType)SubscriptionTypeGnss.FieldPointRTX, SubscriptionTypeProxy.FieldPointRTX);
                Add((SubscriptionType)SubscriptionTypeGnss.RangePointRTX, SubscriptionTypeProxy.RangePointRTX);
                Add((SubscriptionType)SubscriptionTypeGnss.ViewPointRTX, SubscriptionTypeProxy.ViewPointRTX);
                Add((SubscriptionType)SubscriptionTypeGnss.xFill, SubscriptionTypeProxy.xFill);
                Add((SubscriptionType)SubscriptionTypeGnss.PPP, SubscriptionTypeProxy.PPP);
                Add((SubscriptionType)SubscriptionTypeGnss.Instrument, SubscriptionTypeProxy.Instrument);
            }

            /// <summary>
            /// new hides the inherited static Map; this single instance is built before the nested
            /// class's static members are first used, and the constructor passes it to the base.
            /// </summary>
            new public static readonly SubscriptionTypeMap Map = new SubscriptionTypeMapGNSS();
        }
    }
}
