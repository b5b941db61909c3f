/*
 * Exposes a sensor's NMEA output feature through the public base. It lists supported output ports,
 * creates port-specific settings objects, applies settings to the device and relays NMEA output
 * messages as events. The constructor requires a connected sensor, fetches the wrapped NMEA
 * interface and builds one listener bridge container from the interface's add and remove listener
 * methods. Port values cross between the public and proxy enums through NmeaDevicePortMap, and
 * settings reach the device only as the proxy object they wrap.
 */
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.NMEA;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;
using Brimeto.Brasatec.Interfaces.Gnss.NMEAOutput;
using System;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.NMEA
{
    class BrasatecNmeaOutput : BrasatecNmeaOutputBetaBase
    {
        #region Features

        private readonly ProxyGnssSensor _proxySensor;
        private readonly IBrasatecNmeaOutputProxy _interfaceProxy;

        public BrasatecNmeaOutput(ProxyGnssSensor proxySensor, IBrasatecInterfaceProxy interfaceProxy)
        {
            _proxySensor = proxySensor;

            if(_proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            _interfaceProxy = IBrasatecNmeaOutputProxy.getBrasatecNmeaOutput(interfaceProxy);

            // The container receives the add and remove listener methods so that subscriptions to
            // NmeaOutputEvent can attach and detach an NmeaOuputListener on the device.
            _nmeaOutputListenerBridgeContainer = new ListenerBridgeContainer<NmeaOutputEventArgs, NmeaOuputListener>(proxySensor, _interfaceProxy.addNmeaOutputListener, _interfaceProxy.removeNmeaOutputListener);

        }

        #endregion

        public override event EventHandler<NmeaOutputEventArgs> NmeaOutputEvent
        {
            add => _nmeaOutputListenerBridgeContainer.Add(value);
            remove => _nmeaOutputListenerBridgeContainer.Remove(value);
        }

        private INmeaOutputSettings _nmeaOutputSettings;
        private ListenerBridgeContainer<NmeaOutputEventArgs, NmeaOuputListener> _nmeaOutputListenerBridgeContainer;

        private class NmeaOuputListener:
         INmeaOutputListenerProxy,
         IListenerBridge<NmeaOutputEventArgs>
        {
            /// <summary>
            /// Wraps each output message from the device in NmeaOutputEventArgs and queues it; if
            /// no queue has been assigned, the message is dropped.
            /// </summary>
            public override void onNmeaOutput(NmeaOutputProxy nmeaOuput)
            {
                 EventInvokeQueue?.Enqueue(new NmeaOutputEventArgs(nmeaOuput.getOutput()));
            }

            public IEventInvokeQueue<NmeaOutputEventArgs> EventInvokeQueue { get; set; }

            public EventHandler<NmeaOutputEventArgs> EventHandler { get; set; } 
        }

        public override IEnumerable<NmeaDevicePort> ListSupportedNmeaDevicePort()
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            // The list call runs now; the mapping to public ports runs lazily as the caller
            // enumerates the result.
            return _interfaceProxy.listSupportedNmeaDevicePort().Select(proxy => NmeaDevicePortMap.Map.MapValueToKey(proxy));
        }
        public override void ConfigureNmeaOutput(INmeaOutputSettings outputSettings)
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            // Assigned before the type check, so the field holds the argument even when the check
            // below throws.
            _nmeaOutputSettings = outputSettings;


            // Only settings carrying an INmeaOutputSettingsProxy through IProxyObjectHolder can be
            // sent, because the device takes the wrapped proxy object; a null argument also fails
            // this pattern and throws ArgumentException.
            if (!(outputSettings is IProxyObjectHolder<INmeaOutputSettingsProxy> outputSettingsProxySource))
            {
                throw new ArgumentException("Unkown output setting subclass", nameof(outputSettings));
            }
            _interfaceProxy.configureNmeaOutput(outputSettingsProxySource.ProxyObject);
        }
        public override INmeaOutputSettings CreateNmeaOutputSettings(NmeaDevicePort nmeaDevicePort)
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            NmeaDevicePortProxy nmeaDevicePortProxy = NmeaDevicePortMap.Map.MapKeyToValue(nmeaDevicePort);

            // The proxy settings are created on the device side before the port kind is examined,
            // so they already exist when the default branch throws.
            var nmeaOutputSettingsProxy = _interfaceProxy.createNmeaOutputSettings(nmeaDevicePortProxy);

            // Serial ports get the serial settings type, while Bluetooth ports and the controller
            // get the general one; for example, SerialTwo maps to Nmea_SerialTwo and yields
            // NmeaSerialOutputSettings, and ControllerEvent maps to Nmea_Controller and yields
            // NmeaOutputSettings.
            switch (nmeaDevicePortProxy)
            {
                case NmeaDevicePortProxy.Nmea_SerialOne:
                case NmeaDevicePortProxy.Nmea_SerialTwo:
                    return new NmeaSerialOutputSettings(nmeaOutputSettingsProxy);
                case NmeaDevicePortProxy.Nmea_BluetoothOne:
                case NmeaDevicePortProxy.Nmea_BluetoothTwo:
                case NmeaDevicePortProxy.Nmea_BluetoothThree:
                case NmeaDevicePortProxy.Nmea_Controller:
                    return new NmeaOutputSettings(nmeaOutputSettingsProxy);
                default:
                    {
                        throw new ArgumentOutOfRangeException();
                    }
            }
        }

        /// <summary>
        /// Two-way table of the six output ports; the public ControllerEvent pairs with the proxy
        /// Nmea_Controller, and the other five match by name.
        /// </summary>
        internal class NmeaDevicePortMap : MappingTable<NmeaDevicePortMap, NmeaDevicePort, NmeaDevicePortProxy>
        {
            protected override void Fill()
            {
                Add(NmeaDevicePort.BluetoothOne, NmeaDevicePortProxy.Nmea_BluetoothOne);
                Add(NmeaDevicePort.BluetoothThree, NmeaDevicePortProxy.Nmea_BluetoothThree);
                Add(NmeaDevicePort.BluetoothTwo, NmeaDevicePortProxy.Nmea_BluetoothTwo);
                Add(NmeaDevicePort.SerialOne, NmeaDevicePortProxy.Nmea_SerialOne);
                Add(NmeaDevicePort.SerialTwo, NmeaDevicePortProxy.Nmea_SerialTwo);
                Add(NmeaDevicePort.ControllerEvent, NmeaDevicePortProxy.Nmea_Controller);
            }
        }
        
    }
}
