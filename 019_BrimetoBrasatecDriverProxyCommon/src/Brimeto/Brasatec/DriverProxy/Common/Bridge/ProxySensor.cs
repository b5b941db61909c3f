/*
 * Adapts a native driver sensor to the SensorBase API. The constructor creates the native sensor
 * and registers a listener that copies each native connection state change into ConnectionState;
 * Connect and Disconnect also read the state back right after the native call. Feature objects are
 * made on demand by GetInterface while connected and cached per interface type under a lock.
 * Dispose unregisters the listener and then destroys the native sensor through the same driver
 * that created it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Connection;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Bridge;
using Brimeto.Brasatec.Interfaces.RadioConfigurationBeta;

namespace Brimeto.Brasatec.DriverProxy.Common.Bridge
{
    /// <summary>
    /// Maps the public interface types of a sensor to the native interface codes.
    /// </summary>
    public interface IInterfaceTypeMap
    {
        /// <summary>
        /// Lets IsSupported test whether a public type has a native code at all, so MapKeyToValue
        /// is only reached for types the map knows.
        /// </summary>
        bool HasValueForKey(Type key);

        BrasatecInterfaceTypeProxy MapKeyToValue(Type key);

        Type MapValueToKey(BrasatecInterfaceTypeProxy value);
    }

    /// <summary>
    /// Sensor over a native sensor of the driver library: connection, connection state and the
    /// feature interfaces come from the native sensor.
    /// </summary>
    public class ProxySensor : SensorBase
    {
        protected readonly IDriverProxy _driverProxy;
        protected readonly ISensorProxy _sensorProxy;
        /// <summary>
        /// Feature cache keyed by the requested interface type; the same object is the lock
        /// GetInterface takes.
        /// </summary>
        protected readonly Dictionary<Type, object> _interfaceDictionary = new Dictionary<Type, object>();
        private readonly IInterfaceTypeMap _interfaceTypeMap;
        /// <summary>
        /// Kept in a field so the same instance can be removed in Dispose, and so the managed
        /// listener stays referenced for as long as native code may call it.
        /// </summary>
        private readonly ConnectionStateListener _connectionStateListener;

        public ProxySensor(IDriverProxy driverProxy, IInterfaceTypeMap interfaceTypeMap)
        {
            _driverProxy = driverProxy;
            _interfaceTypeMap = interfaceTypeMap;
            // The native sensor comes from the driver proxy passed in, and Dispose hands it back
            // to that same driver.
            _sensorProxy = driverProxy.createSensor();
            _connectionStateListener = new ConnectionStateListener(this);
            // Registered in the constructor, so state changes are tracked from the start; the
            // callback may arrive on a native thread and set ConnectionState from there.
            _sensorProxy.addConnectionStateChangedListener(_connectionStateListener);
        }

        /// <summary>
        /// The Brimeto cloud id of the licence the sensor was created under, or null.
        /// </summary>
        public string BrimetoId { get; set; }

        public override IEnumerable<ConnectionType> ListSupportedConnectionTypes()
        {
            // Each native connection type goes through ConnectionTypeMap, which has entries for
            // Bluetooth and WiFi only.
            return _sensorProxy.listSupportedConnectionTypes().Select(ConnectionTypeMap.Map.MapValueToKey).ToList();
        }

        public override IEnumerable<ConnectionParameterType> ListSupportedConnectionParameterTypes(ConnectionType connectionType)
        {
            return _sensorProxy.listSupportedConnectionParameterTypes(ConnectionTypeMap.Map.MapKeyToValue(connectionType))
                .Select(ConnectionParameterTypeMap.Map.MapValueToKey).ToList();
        }

        public override IConnectionParameter CreateConnectionParameter(ConnectionParameterType connectionParameterType)
        {
            // Only IPSettings and Bluetooth parameters are built; any other type throws
            // ArgumentException, even one that ListSupportedConnectionParameterTypes reports.
            switch (connectionParameterType)
            {
                case ConnectionParameterType.IPSettings:
                    return new ConnectionParameterIPSettings();
                case ConnectionParameterType.Bluetooth:
                    return new ConnectionParameterBluetoothSettings(0);
                default:
                    throw new ArgumentException("Unsupported connection parameter", nameof(connectionParameterType));
            }
        }

        /// <summary>
        /// Hands each connection parameter to the native sensor and connects; the connection state
        /// follows the native state events.
        /// </summary>
        public override void Connect(ConnectionSettings connectionSettings)
        {
            // The parameters are added to the settings object the native sensor returns, one
            // native parameter per managed parameter and in the given order.
            var settingsProxy = _sensorProxy.getConnectionSettings();
            foreach (var parameter in connectionSettings.ConnectionParameters)
            {
                var parameterProxy = _sensorProxy.createConnectionParameter(ConnectionParameterTypeMap.Map.MapKeyToValue(parameter.Type));
                // The two casts are independent: IP settings supply host and port, Bluetooth
                // settings supply the device name as the address plus the port. A parameter of
                // neither kind is still created and added, with no address or port set.
                var ipSettings = parameter as IConnectionParameterIPSettings;
                if (ipSettings != null)
                {
                    parameterProxy.setAddress(ipSettings.Host);
                    parameterProxy.setPort(ipSettings.Port);
                }
                var bluetoothSettings = parameter as ConnectionParameterBluetoothSettings;
                if (bluetoothSettings != null)
                {
                    parameterProxy.setAddress(bluetoothSettings.Name);
                    parameterProxy.setPort(bluetoothSettings.Port);
                }
                settingsProxy.addConnectionParameter(parameterProxy);
            }
            _sensorProxy.connect(settingsProxy);
            // The state is read back right after connect, so ConnectionState is current even
            // before a change event arrives; the listener may overwrite it afterwards.
            ConnectionState = ConnectionStateMap.Map.MapValueToKey(_sensorProxy.getConnectionState());
        }

        public override void CancelConnect()
        {
            _sensorProxy.cancelConnect();
        }

        public override void Disconnect()
        {
            _sensorProxy.disconnect();
            ConnectionState = ConnectionStateMap.Map.MapValueToKey(_sensorProxy.getConnectionState());
        }

        public override void Disconnect(DisconnectMode disconnectMode)
        {
            // Every mode is rejected before any native call, in line with
            // ListSupportedDisconnectModes returning an empty list.
            throw new ArgumentException("Unsupported disconnect mode", nameof(disconnectMode));
        }

        public override IEnumerable<DisconnectMode> ListSupportedDisconnectModes()
        {
            return Enumerable.Empty<DisconnectMode>();
        }

        public override IEnumerable<InterfaceType> ListSupportedInterfaceTypes()
        {
            var interfaceTypes = new List<InterfaceType>();
            // Every value of the native enum is tried, and Enum.GetValues yields them in ascending
            // numeric order, so the result follows that order; every code the native sensor
            // supports must have an entry in the interface type map.
            foreach (BrasatecInterfaceTypeProxy interfaceTypeProxy in Enum.GetValues(typeof(BrasatecInterfaceTypeProxy)))
            {
                if (_sensorProxy.isInterfaceSupported(interfaceTypeProxy))
                {
                    var type = _interfaceTypeMap.MapValueToKey(interfaceTypeProxy);
                    // InterfaceType<T> is closed over the mapped Type by reflection; for a code
                    // mapped to IBrasatecBridge the entry is an InterfaceType<IBrasatecBridge>.
                    interfaceTypes.Add((InterfaceType)Activator.CreateInstance(typeof(InterfaceType<>).MakeGenericType(type)));
                }
            }
            return interfaceTypes;
        }

        /// <summary>
        /// True when the native sensor offers the interface T.
        /// </summary>
        public bool IsSupported<T>()
        {
            // The && stops an unmapped type before MapKeyToValue and before any native call.
            return _interfaceTypeMap.HasValueForKey(typeof(T)) && _sensorProxy.isInterfaceSupported(_interfaceTypeMap.MapKeyToValue(typeof(T)));
        }

        /// <summary>
        /// Returns the cached feature for T, creating the common features (bridge, radio
        /// configuration) once while connected.
        /// </summary>
        public override T GetInterface<T>()
        {
            if (ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            // Unsupported or unmapped types return default(T), which is null for interface types,
            // instead of throwing.
            if (!IsSupported<T>())
            {
                return default(T);
            }
            // The lock makes lookup and insert one step, so two threads asking for the same type
            // share one feature object.
            lock (_interfaceDictionary)
            {
                object feature;
                if (_interfaceDictionary.TryGetValue(typeof(T), out feature))
                {
                    return (T)feature;
                }
                // The native interface is fetched before the type is matched, so a supported type
                // without a case below still costs one native call.
                var interfaceProxy = _sensorProxy.getInterface(_interfaceTypeMap.MapKeyToValue(typeof(T)));
                if (typeof(T) == typeof(IBrasatecBridge))
                {
                    feature = new Features.Bridge.BrasatecBridge(this, interfaceProxy);
                }
                else if (typeof(T) == typeof(IBrasatecRadioConfigurationBeta))
                {
                    feature = new Features.RadioConfigurationBeta.BrasatecRadioConfigurationBeta(this, interfaceProxy);
                }
                else
                {
                    // Types not handled here return default(T) without being cached, so every
                    // later request for them fetches the native interface again.
                    return default(T);
                }
                _interfaceDictionary.Add(typeof(T), feature);
                return (T)feature;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The listener is removed before the sensor is destroyed, so no state callback
                // stays registered on a sensor being torn down; both steps run only when
                // disposing, not from a finaliser.
                _sensorProxy.removeConnectionStateChangedListener(_connectionStateListener);
                _driverProxy.destroySensor(_sensorProxy);
            }
            base.Dispose(disposing);
        }

        private class ConnectionStateListener : IConnectionStateChangedListenerProxy
        {
            private readonly ProxySensor _sensor;

            public ConnectionStateListener(ProxySensor sensor)
            {
                _sensor = sensor;
            }

            public override void onConnectionStateChanged(ConnectionStateProxy state)
            {
                // Translates the native code through ConnectionStateMap, whose four states map one
                // to one, and assigns it.
                _sensor.ConnectionState = ConnectionStateMap.Map.MapValueToKey(state);
            }
        }

        private class ConnectionStateMap : MappingTable<ConnectionStateMap, ConnectionState, ConnectionStateProxy>
        {
            protected override void Fill()
            {
                Add(ConnectionState.Disconnected, ConnectionStateProxy.CS_Disconnected);
                Add(ConnectionState.Connecting, ConnectionStateProxy.CS_Connecting);
                Add(ConnectionState.Connected, ConnectionStateProxy.CS_Connected);
                Add(ConnectionState.Disconnecting, ConnectionStateProxy.CS_Disconnecting);
            }
        }

        private class ConnectionTypeMap : MappingTable<ConnectionTypeMap, ConnectionType, ConnectionTypeProxy>
        {
            protected override void Fill()
            {
                Add(ConnectionType.Bluetooth, ConnectionTypeProxy.CT_BLUETOOTH);
                Add(ConnectionType.WiFi, ConnectionTypeProxy.CT_WIFI);
            }
        }

        private class ConnectionParameterTypeMap : MappingTable<ConnectionParameterTypeMap, ConnectionParameterType, ConnectionParameterTypeProxy>
        {
            protected override void Fill()
            {
                Add(ConnectionParameterType.Bluetooth, ConnectionParameterTypeProxy.CPT_Bluetooth);
                Add(ConnectionParameterType.IPSettings, ConnectionParameterTypeProxy.CPT_IPSettings);
            }
        }
    }
}
