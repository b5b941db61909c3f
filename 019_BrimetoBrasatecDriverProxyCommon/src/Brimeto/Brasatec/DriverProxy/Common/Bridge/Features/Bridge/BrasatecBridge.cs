/*
 * Adapts a proxy-side bridge interface to the public bridge feature. The constructor checks that
 * the sensor is connected, obtains the bridge proxy, and reads every supported property once
 * through BridgeProperty. BridgeProperty turns each proxy property into a public property object
 * and stores it in a per-type cache field. Properties serves those caches, and the
 * property-changed listener calls BridgeProperty again so the caches follow changes reported by
 * the device. Event subscriptions go through two ListenerBridgeContainer instances built with the
 * proxy's add and remove methods, and nested MappingTable subclasses translate enum values from
 * proxy types to public types.
 */
using System;
using System.Linq;
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Interfaces.Bridge;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.Interfaces.Bridge;
using Brimeto.Brasatec.Interfaces.Power;

namespace Brimeto.Brasatec.DriverProxy.Common.Bridge.Features.Bridge
{
    /// <summary>
    /// Implements the brasatec bridge feature
    /// </summary>
    public class BrasatecBridge : BrasatecBridgeBase
    {
        #region Members
        /// <summary>
        /// Its ConnectionState is checked before the constructor, ListSupportedBridgePropertyTypes
        /// and Properties touch the proxy; it is also handed to both listener containers.
        /// </summary>
        private readonly ProxySensor _proxySensor;
        /// <summary>
        /// These property caches belong to this bridge. They are written by BridgeProperty both
        /// during construction and from change callbacks, so Properties returns the value last
        /// reported by this bridge's device.
        /// </summary>
        private IBridgeConnectedProperty _bridgeConnectedProperty;
        private IBridgePowerSourceProperty _bridgeSourceProperty;
        private IBridgePowerLevelProperty _bridgeLevelProperty;
        private IBridgePowerStateProperty _bridgeStateProperty;
        private IBridgeConnectionTypeProperty _bridgeConnectionTypeProperty;
        private IBridgeFirmwareProperty _bridgeFirmwareProperty;
        private IBridgeSerialNumberProperty _bridgeSerialNumberProperty;
        private IBridgeVersionProperty _bridgeVersionProperty;
        /// <summary>
        /// Set once in the constructor; every device call goes through this proxy, and Interface
        /// exposes the same reference to derived classes.
        /// </summary>
        private IBrasatecBridgeProxy _bridge;
        /// <summary>
        /// The add delegate given to this container sets each listener's Bridge to this instance
        /// before registering it, so property callbacks refresh this bridge's caches.
        /// </summary>
        private ListenerBridgeContainer<BridgePropertyEventArgs, BridgePropertyChangedListenerImpl> _bridgePropertyChangedListeners;
        /// <summary>
        /// Update listeners need no back reference, because they only forward the ssid string and a
        /// flag.
        /// </summary>
        private ListenerBridgeContainer<BridgeUpdateEventArgs, BridgeUpdateListenerImpl> _bridgeUpdateListeners;
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="proxySensor">The base sensor interface.</param>
        /// <param name="interfaceProxy">The proxy interface for the bridge feature</param>
        public BrasatecBridge(ProxySensor proxySensor, IBrasatecInterfaceProxy interfaceProxy)
        {
            _proxySensor = proxySensor;
            // The check runs before any proxy call, so a disconnected sensor leaves no half-built
            // object; the caller gets NotConnectedException instead.
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
            { 
                throw new NotConnectedException();
            }

            // Every later call depends on this typed bridge proxy, so it is obtained before the
            // property loop.
            _bridge = IBrasatecBridgeProxy.getBrasatecBridge(interfaceProxy);
            // Each supported property is read once to fill the caches; the return value is
            // not needed here. If the device reports a type that BridgeProperty does not handle,
            // or a typed getter returns null, the constructor fails with
            // ArgumentOutOfRangeException.
            foreach (var property in _bridge.listSupportedBridgePropertyTypes())
            {
                BridgeProperty(_bridge.getProperty(property));
            }

            // Bridge is assigned before addBridgePropertyChangedListener. onBridgePropertyChanged
            // calls Bridge.BridgeProperty, so a listener registered without it would throw
            // NullReferenceException on its first callback.
            _bridgePropertyChangedListeners =
                new ListenerBridgeContainer<BridgePropertyEventArgs, BridgePropertyChangedListenerImpl>(proxySensor,
                    listener => { listener.Bridge = this; _bridge.addBridgePropertyChangedListener(listener); }, _bridge.removeBridgePropertyChangedListener);

            // Unlike the property listener, update listeners are registered and removed with the
            // proxy methods passed in directly, with no extra setup step.
            _bridgeUpdateListeners =
                new ListenerBridgeContainer<BridgeUpdateEventArgs, BridgeUpdateListenerImpl>(proxySensor, _bridge.addBridgeUpdateListener, _bridge.removeBridgeUpdateListener);
        }
        #endregion

        #region Inherited Methods
        /// <summary>
        /// The supported types are asked from the proxy on every call, not cached. The connection
        /// check runs when the method is called, but Select is lazy, so the mapping of each proxy
        /// type to its public key through BridgePropertyTypeMap happens only when the result is
        /// enumerated.
        /// </summary>
        public override System.Collections.Generic.IEnumerable<BridgePropertyType> ListSupportedBridgePropertyTypes()
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            var bridgePropertyTypes = _bridge.listSupportedBridgePropertyTypes();
            return bridgePropertyTypes.Select(supportedBridgePropertyType =>
                BridgePropertyTypeMap.Map.MapValueToKey(supportedBridgePropertyType));
        }
        /// <summary>
        /// Because this getter is an iterator, the connection check runs on the first MoveNext, not
        /// when the property is read. Only non-null caches are yielded, so types the device never
        /// reported are skipped. The order is fixed as connected, level, state, source, connection
        /// type, firmware, serial number, version.
        /// </summary>
        protected override System.Collections.Generic.IEnumerable<IBridgeProperty> Properties
        {
            get
            {
                if (_proxySensor.ConnectionState != ConnectionState.Connected)
                    throw new NotConnectedException();
                if (null != _bridgeConnectedProperty)
                    yield return _bridgeConnectedProperty;
                if (null != _bridgeLevelProperty)
                    yield return _bridgeLevelProperty;
                if (null != _bridgeStateProperty)
                    yield return _bridgeStateProperty;
                if (null != _bridgeSourceProperty)
                    yield return _bridgeSourceProperty;
                if (null != _bridgeConnectionTypeProperty)
                    yield return _bridgeConnectionTypeProperty;
                if (null != _bridgeFirmwareProperty)
                    yield return _bridgeFirmwareProperty;
                if (null != _bridgeSerialNumberProperty)
                    yield return _bridgeSerialNumberProperty;
                if (null != _bridgeVersionProperty)
                    yield return _bridgeVersionProperty;
            }
        }
        /// <summary>
        /// Subscribe and unsubscribe are delegated to the container; this class keeps no handler
        /// list of its own.
        /// </summary>
        public override event EventHandler<BridgePropertyEventArgs> BridgePropertyChanged
        {
            add { _bridgePropertyChangedListeners.Add(value); }
            remove { _bridgePropertyChangedListeners.Remove(value); }
        }
        public override event EventHandler<BridgeUpdateEventArgs> BridgeUpdate
        {
            add { _bridgeUpdateListeners.Add(value); }
            remove { _bridgeUpdateListeners.Remove(value); }
        }

        /// <summary>
        /// Builds the public property for one proxy property, stores it in the matching cache of
        /// this bridge and returns it. It returns only when the typed getter yields a value; every
        /// other path ends in the exception below.
        /// </summary>
        private IBridgeProperty BridgeProperty(IBridgePropertyProxy bridgePropertyProxy)
        {
            // The type read here picks which typed getter to call; an unknown type falls through
            // the switch to the exception.
            var type = bridgePropertyProxy.getBridgePropertyType();
            switch (type)
            {
                case BridgePropertyTypeProxy.BPT_Connection:
                {
                    // A null result from the typed getter leads to break and then to the
                    // exception, and no cache changes.
                    var bridgeConnectedProperty = IBridgePropertyProxy.getBridgeConnectedProperty(bridgePropertyProxy);
                    if (null != bridgeConnectedProperty)
                    {
                        // The cache gets a new object each time rather than an updated one, so
                        // objects handed out earlier by Properties keep the value they had then.
                        _bridgeConnectedProperty = new BridgeConnectedProperty
                        {
                            Value = bridgeConnectedProperty.getValue()
                        };
                        return _bridgeConnectedProperty;
                    }
                        
                    break;
                }
                case BridgePropertyTypeProxy.BPT_PowerLevel:
                {
                    var bridgePowerLevelProperty = IBridgePropertyProxy.getBridgePowerLevelProperty(bridgePropertyProxy);
                    if (null != bridgePowerLevelProperty)
                    {
                        // Power level is copied as returned by the proxy, with no mapping.
                        _bridgeLevelProperty = new BridgePowerLevelProperty()
                        {
                            Value = bridgePowerLevelProperty.getValue()
                        };
                        return _bridgeLevelProperty;
                    }
                    break;
                }
                case BridgePropertyTypeProxy.BPT_PowerSource:
                {
                    var bridgePowerSourceProperty = IBridgePropertyProxy.getBridgePowerSourceProperty(bridgePropertyProxy);
                    if (null != bridgePowerSourceProperty)
                    {
                        // The proxy enum is translated through PowerSourceTypeMap. For example,
                        // PST_GnssBasePower becomes PowerSourceType.BasePower.
                        _bridgeSourceProperty = new BridgePowerSourceProperty
                        {
                            Value =
                                MappingTable<PowerSourceTypeMap, PowerSourceType, PowerSourceTypeProxy>.Map
                                    .MapValueToKey(bridgePowerSourceProperty.getValue())
                        };
                        return _bridgeSourceProperty;
                    }
                    break;
                }
                case BridgePropertyTypeProxy.BPT_PowerState:
                {
                    var bridgePowerStateProperty = IBridgePropertyProxy.getBridgePowerStateProperty(bridgePropertyProxy);
                    if (null != bridgePowerStateProperty)
                    {
                        // The battery state is translated from BatteryStateProxy to BatteryState
                        // through BatteryStateTypeMap before it is cached.
                        _bridgeStateProperty = new BridgePowerStateProperty
                        {
                            Value =
                                MappingTable<BatteryStateTypeMap, BatteryState, BatteryStateProxy>.Map.MapValueToKey(
                                    bridgePowerStateProperty.getValue())
                        };
                        return _bridgeStateProperty;
                    }
                    break;
                }
                case BridgePropertyTypeProxy.BPT_Version:
                {
                    var bridgeVersionProperty = IBridgePropertyProxy.getBridgeVersionProperty(bridgePropertyProxy);
                    if (null != bridgeVersionProperty)
                    {
                        // Version, serial number and firmware are copied as returned, with no
                        // mapping.
                        _bridgeVersionProperty = new BridgeVersionProperty
                        {
                            Value = bridgeVersionProperty.getValue()
                        };
                        return _bridgeVersionProperty;
                    }
                    break;
                }
                case BridgePropertyTypeProxy.BPT_SerialNumber:
                {
                    var serialNumberProperty = IBridgePropertyProxy.getBridgeSerialNumberProperty(bridgePropertyProxy);
                    if (null != serialNumberProperty)
                    {
                        _bridgeSerialNumberProperty = new BridgeSerialNumberProperty
                        {
                            Value = serialNumberProperty.getValue()
                        };
                        return _bridgeSerialNumberProperty;
                    }
                    break;
                }
                case BridgePropertyTypeProxy.BPT_Firmware:
                {
                    var bridgeFirmwareProperty = IBridgePropertyProxy.getBridgeFirmwareProperty(bridgePropertyProxy);
                    if (null != bridgeFirmwareProperty)
                    {
                        _bridgeFirmwareProperty = new BridgeFirmwareProperty
                        {
                            Value = bridgeFirmwareProperty.getValue()
                        };
                        return _bridgeFirmwareProperty;
                    }
                    break;
                }

                case BridgePropertyTypeProxy.BPT_ConnectionType:
                {
                    var bridgeConnectionTypeProperty = IBridgePropertyProxy.getBridgeConnectionTypeProperty(bridgePropertyProxy);
                    if (null != bridgeConnectionTypeProperty)
                    {
                        // The connection type is translated through ConnectionTypeMap, so CT_WIFI
                        // becomes ConnectionType.WiFi and CT_BLUETOOTH becomes
                        // ConnectionType.Bluetooth.
                        _bridgeConnectionTypeProperty = new BridgeConnectionTypeProperty
                        {
                            Value =
                                MappingTable<ConnectionTypeMap, ConnectionType, ConnectionTypeProxy>.Map
                                    .MapValueToKey(bridgeConnectionTypeProperty.getValue())
                        };
                        return _bridgeConnectionTypeProperty;
                    }
                    break;
                }
            }
            // Reached for a type with no case here, or when the typed getter returned null. During
            // construction this aborts the constructor; in a change callback it leaves the earlier
            // cached value in place.
            throw new ArgumentOutOfRangeException();
        }

        /// <summary>
        /// The address goes straight to the proxy. Unlike listing and Properties, there is no
        /// connection check here.
        /// </summary>
        public override void EnableBridge(string address)
        {
            _bridge.EnableBridge(address);
        }

        /// <summary>
        /// Also forwarded without a connection check.
        /// </summary>
        public override void DisableBridge()
        {
            _bridge.DisableBridge();
        }

        #endregion
        #region Types
        /// <summary>
        /// Used only by ListSupportedBridgePropertyTypes to turn proxy property types into
        /// BridgePropertyType values.
        /// </summary>
        private class BridgePropertyTypeMap : MappingTable<BridgePropertyTypeMap, BridgePropertyType, BridgePropertyTypeProxy>
        {
        }

        /// <summary>
        /// Each pair is added with the public value first and the proxy value second, which is why
        /// MapValueToKey turns a proxy value into a PowerSourceType. The table holds four pairs.
        /// </summary>
        private class PowerSourceTypeMap :
            MappingTable<PowerSourceTypeMap, PowerSourceType, PowerSourceTypeProxy>
        {
            protected override void Fill()
            {
                Add(PowerSourceType.InternalBattery, PowerSourceTypeProxy.PST_InternalBattery);
                Add(PowerSourceType.RadioBattery, PowerSourceTypeProxy.PST_RadioBattery);
                Add(PowerSourceType.ExternalPower, PowerSourceTypeProxy.PST_ExternalPower);
                Add(PowerSourceType.BasePower, PowerSourceTypeProxy.PST_GnssBasePower);
            }
        }

        /// <summary>
        /// Only WiFi and Bluetooth pairs are registered here.
        /// </summary>
        private class ConnectionTypeMap : MappingTable<ConnectionTypeMap, ConnectionType, ConnectionTypeProxy>
        {
            protected override void Fill()
            {
                Add(ConnectionType.WiFi, ConnectionTypeProxy.CT_WIFI);
                Add(ConnectionType.Bluetooth, ConnectionTypeProxy.CT_BLUETOOTH);
            }
        }

        /// <summary>
        /// Used when caching the power-state property to turn BatteryStateProxy values into
        /// BatteryState.
        /// </summary>
        private class BatteryStateTypeMap : MappingTable<BatteryStateTypeMap, BatteryState, BatteryStateProxy>
        {
        }

        /// <summary>
        /// This receives property-change callbacks from the proxy. It both refreshes the owning
        /// bridge's cache through Bridge and, when a queue is attached, queues a public event.
        /// </summary>
        private class BridgePropertyChangedListenerImpl : IBridgePropertyChangedListenerProxy, IListenerBridge<BridgePropertyEventArgs>
        {
            #region Implementation of IBridgePropertyChangedListenerProxy
            /// <summary>
            /// Event queue to use when handling event.
            /// </summary>
            public IEventInvokeQueue<BridgePropertyEventArgs> EventInvokeQueue { get; set; }

            /// <summary>
            /// Event handler to process event.
            /// </summary>
            public EventHandler<BridgePropertyEventArgs> EventHandler { get; set; }

            /// <summary>
            /// The bridge whose property caches this listener refreshes.
            /// </summary>
            public BrasatecBridge Bridge { get; set; }

            /// <summary>
            /// Will fire when a bridge property is changed
            /// <paramref name="bridgePropertyEvent"/>
            /// </summary>
            public override void onBridgePropertyChanged(BridgePropertyEventProxy bridgePropertyEvent)
            {
                // The property is converted and cached before the queue is checked, so the bridge's
                // cache is refreshed even when no subscriber is attached. An exception from
                // BridgeProperty propagates out of this callback.
                var properetyEvent = Bridge.BridgeProperty(bridgePropertyEvent.getBridgeProperty());
                // The queue is copied to a local, so the null check and Enqueue use the same
                // reference even if the property is reassigned in between.
                var subscriber = EventInvokeQueue;
                if (null == subscriber)
                    return;
                // The event args wrap the same converted object that BridgeProperty just stored in
                // the cache.
                subscriber.Enqueue(new BridgePropertyEventArgs(properetyEvent));

            }
            #endregion
        }
        /// <summary>
        /// This turns the two proxy readiness callbacks into BridgeUpdateEventArgs. The flag is
        /// true for the bridge and false for an instrument.
        /// </summary>
        private class BridgeUpdateListenerImpl : IBridgeUpdateListenerProxy, IListenerBridge<BridgeUpdateEventArgs>
        {
            #region Implementation of IBridgeUpdateListenerProxy
            /// <summary>
            /// Event queue to use when handling event.
            /// </summary>
            public IEventInvokeQueue<BridgeUpdateEventArgs> EventInvokeQueue { get; set; }

            /// <summary>
            /// Event handler to process event.
            /// </summary>
            public EventHandler<BridgeUpdateEventArgs> EventHandler { get; set; }


            /// <summary>
            /// gets called when the bridge is ready.
            /// </summary>
            /// <param name="ssid">SSID of the Bridge</param>
            public override void onBridgeReady(string ssid)
            {
                // With no queue attached the callback is dropped; unlike the property listener,
                // nothing is stored.
                var subscriber = EventInvokeQueue;
                if (null == subscriber)
                    return;
                // true marks this event as coming from the bridge itself.
                subscriber.Enqueue(new BridgeUpdateEventArgs(ssid, true));
            }

            /// <summary>
            /// Gets called whenever an instrument is ready.
            /// </summary>
            /// <param name="ssid">SSID of the Instrument</param>
            public override void onInstrumentReady(string ssid)
            {
                var subscriber = EventInvokeQueue;
                if (null == subscriber)
                    return;
                // false marks the ssid as belonging to an instrument rather than to the bridge.
                subscriber.Enqueue(new BridgeUpdateEventArgs(ssid, false));
            }
            #endregion
        }

        #endregion
        #region Properties
        /// <summary>
        /// Gives derived classes the same proxy object this class uses, not a copy.
        /// </summary>
        protected IBrasatecBridgeProxy Interface { get { return _bridge; } }

        #endregion


    }
}
