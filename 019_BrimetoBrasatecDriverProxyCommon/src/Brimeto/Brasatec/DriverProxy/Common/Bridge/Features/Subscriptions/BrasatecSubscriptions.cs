/*
 * Lists the subscriptions installed on a sensor and reads their expiry through the native
 * subscriptions interface. A SubscriptionTypeMap translates between public SubscriptionType values
 * and native codes in both directions. Both queries check the sensor's connection state on every
 * call. The map is filled once, from its own constructor, by the Fill override of a derived class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Subscriptions;

namespace Brimeto.Brasatec.DriverProxy.Common.Bridge.Features.Subscriptions
{
    /// <summary>
    /// The subscriptions installed on a sensor, over the native subscriptions interface; a sensor
    /// family passes the map of the subscription types it knows.
    /// </summary>
    public class BrasatecSubscriptions : IBrasatecSubscriptions
    {
        private readonly ProxySensor _proxySensor;
        private readonly IBrasatecSubscriptionsProxy _interfaceProxy;
        private readonly SubscriptionTypeMap _subscriptionTypeMap;

        public BrasatecSubscriptions(ProxySensor proxySensor, IBrasatecInterfaceProxy interfaceProxy, SubscriptionTypeMap subscriptionTypeMap)
        {
            _proxySensor = proxySensor;
            _subscriptionTypeMap = subscriptionTypeMap;
            _interfaceProxy = IBrasatecSubscriptionsProxy.getBrasatecSubscriptions(interfaceProxy);
        }

        public InterfaceType InterfaceType
        {
            get { return new InterfaceType<IBrasatecSubscriptions>(); }
        }

        public IEnumerable<SubscriptionType> ListSubscriptions()
        {
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            // Each native code goes through MapValueToKey, a dictionary lookup, so a code the map
            // lacks throws KeyNotFoundException; ToList makes that happen here rather than during
            // the caller's enumeration.
            return _interfaceProxy.listSubscriptions().Select(_subscriptionTypeMap.MapValueToKey).ToList();
        }

        public DateTime GetExpiryDate(SubscriptionType subscriptionType)
        {
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            // The native value is read as Unix seconds: for example 86400 becomes one day after
            // the Unix epoch, as a DateTime of Kind Utc. A value outside DateTimeOffset's range
            // makes FromUnixTimeSeconds throw ArgumentOutOfRangeException, and an unmapped
            // subscriptionType throws KeyNotFoundException before any native call.
            return DateTimeOffset.FromUnixTimeSeconds(_interfaceProxy.getExpiryDate(_subscriptionTypeMap.MapKeyToValue(subscriptionType))).UtcDateTime;
        }
    }

    /// <summary>
    /// Maps subscription types to the driver's codes; a sensor family adds its own types in Fill.
    /// </summary>
    public class SubscriptionTypeMap
    {
        /// <summary>
        /// Shared instance of the base class; since the base Fill adds nothing, both of its lookups
        /// throw KeyNotFoundException for any input.
        /// </summary>
        public static readonly SubscriptionTypeMap Map = new SubscriptionTypeMap();

        private readonly Dictionary<SubscriptionType, SubscriptionTypeProxy> _keyToValue = new Dictionary<SubscriptionType, SubscriptionTypeProxy>();
        private readonly Dictionary<SubscriptionTypeProxy, SubscriptionType> _valueToKey = new Dictionary<SubscriptionTypeProxy, SubscriptionType>();

        /// <summary>
        /// Fill runs from this base constructor, so an override runs before the derived
        /// constructor's body; both dictionaries are already created, because field initializers
        /// run before the constructor body.
        /// </summary>
        public SubscriptionTypeMap()
        {
            Fill();
        }

        protected virtual void Fill()
        {
        }

        protected void Add(SubscriptionType key, SubscriptionTypeProxy value)
        {
            // Dictionary.Add throws ArgumentException on a repeated key, and the second Add on a
            // repeated value, so each public type and each native code may be added only once.
            _keyToValue.Add(key, value);
            _valueToKey.Add(value, key);
        }

        public SubscriptionTypeProxy MapKeyToValue(SubscriptionType key)
        {
            return _keyToValue[key];
        }

        public SubscriptionType MapValueToKey(SubscriptionTypeProxy value)
        {
            return _valueToKey[value];
        }
    }
}
