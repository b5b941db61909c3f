/*
 * Gives access to a connected sensor's GNSS radio configuration through a native interface proxy.
 * Each public method first requires the sensor to be connected, then converts between
 * RadioProtocolType and its proxy enumeration via RadioProtocolMap. Configurations read from or
 * created on the proxy are wrapped in a protocol-specific class chosen by
 * MapRadioConfigurationGnss. A configuration is written back by passing its held proxy object to
 * the interface proxy.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.RadioConfigurationGnss;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;
using Brimeto.Brasatec.Interfaces.Gnss.RadioConfigurationGnss;
using RadioProtocolTypeProxy = Brimeto.Brasatec.DriverProxy.Gnss.Wrapper.RadioProtocolTypeProxy;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.RadioConfigurationGnss
{
    public class BrasatecRadioConfigurationGnss : BrasatecRadioConfigurationGnssBase
    {
        /// <summary>
        /// Pairs each of the eight radio protocols with its proxy value; for example
        /// TT450S_HighSpeed maps to RP_TT450S_HW. A protocol missing here cannot be passed to or
        /// read from the proxy.
        /// </summary>
        internal class RadioProtocolMap : MappingTable<RadioProtocolMap, RadioProtocolType, RadioProtocolTypeProxy>
        {
            protected override void Fill()
            {
                Add(RadioProtocolType.TrimTalk450S, RadioProtocolTypeProxy.RP_TrimTalk450S);
                Add(RadioProtocolType.TrimMark3, RadioProtocolTypeProxy.RP_TrimMark3);
                Add(RadioProtocolType.TrimMark2, RadioProtocolTypeProxy.RP_TrimMark2);
                Add(RadioProtocolType.TT450S_HighSpeed, RadioProtocolTypeProxy.RP_TT450S_HW);
                Add(RadioProtocolType.PacificCrestSatel, RadioProtocolTypeProxy.RP_Satel);
                Add(RadioProtocolType.PacificCrestTransparent, RadioProtocolTypeProxy.RP_Transparent);
                Add(RadioProtocolType.PacificCrestTransparentFST, RadioProtocolTypeProxy.RP_TransparentFST);
                Add(RadioProtocolType.TrimComm900, RadioProtocolTypeProxy.RP_TrimComm900);
            }
        }

        /// <summary>
        /// Source of the connection state checked before every call.
        /// </summary>
        private readonly ProxySensor _proxySensor;
        /// <summary>
        /// Radio configuration facet, obtained once from the interface proxy at construction.
        /// </summary>
        private readonly IBrasatecRadioConfigurationGnssProxy _interfaceProxy;
        private IRadioConfigurationGnss _radioConfiguration;

        public BrasatecRadioConfigurationGnss(ProxySensor proxySensor, IBrasatecInterfaceProxy interfaceProxy)
        {
            _proxySensor = proxySensor;           

            // Checked before resolving the facet, so no proxy call is made for a sensor that is
            // not connected.
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            _interfaceProxy = IBrasatecRadioConfigurationGnssProxy.getBrasatecRadioConfigurationGnss(interfaceProxy);
        }

        /// <summary>
        /// List the supported Radio types
        /// </summary>
        /// <returns>The list of supported Radio types</returns>
        public override IEnumerable<RadioProtocolType> ListSupportedRadioModes()
        {

            // Repeated in each method because the connection may drop after construction.
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            // The Select is lazy: the connection is checked at call time, but the native list is
            // mapped only as the result is enumerated.
            return _interfaceProxy.listSupportedRadioProtocols().Select((RadioProtocolTypeProxy proxy)=>  RadioProtocolMap.Map.MapValueToKey(proxy));
        }

        /// <summary>
        /// Create a RadioConfiguration corresponding to specified mode
        /// </summary>
        public override IRadioConfigurationGnss CreateRadioConfiguration(RadioProtocolType mode)
        {
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            // The mode is translated to its proxy value first. The same requested mode, not one
            // read back from the proxy, then picks the wrapper class.
            IRadioConfigurationGnssProxy proxy = _interfaceProxy.createRadioConfiguration(RadioProtocolMap.Map.MapKeyToValue(mode));

            return MapRadioConfigurationGnss(proxy, mode);
        }

        public override IRadioConfigurationGnss GetRadioConfiguration()
        {
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            IRadioConfigurationGnssProxy proxy = _interfaceProxy.getRadioConfiguration();
            // The protocol reported by the proxy decides which wrapper class
            // MapRadioConfigurationGnss builds.
            RadioProtocolType mode = RadioProtocolMap.Map.MapValueToKey(proxy.getRadioProtocol());

            return MapRadioConfigurationGnss(proxy, mode);
        }

        public override void SetRadioConfiguration(IRadioConfigurationGnss radioConfiguration)
        {
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            // Checks run in the order connection, null, type, so a disconnected sensor reports
            // NotConnectedException even for a null argument.
            if (radioConfiguration == null)
            {
                throw new ArgumentNullException();
            }

            // Only configurations that hold a native proxy object can be written; anything else is
            // rejected with ArgumentException.
            IProxyObjectHolder<IRadioConfigurationGnssProxy> holder = radioConfiguration as IProxyObjectHolder<IRadioConfigurationGnssProxy>;

            if (holder == null)
            {
                throw new ArgumentException("Unknown Radio configuration subclass", "radioConfiguration");
            }

            // The field is updated before the proxy call, so it holds the new configuration even
            // if setRadioConfiguration throws.
            _radioConfiguration = radioConfiguration;
            _interfaceProxy.setRadioConfiguration(holder.ProxyObject);
        }

        /// <summary>
        /// This method maps the from the proxy object to RadioConfigurationGnss Domain object.
        /// </summary>
        IRadioConfigurationGnss MapRadioConfigurationGnss(IRadioConfigurationGnssProxy radioProxy, RadioProtocolType radioType)
        {
            // There is one case per protocol in RadioProtocolMap; for example PacificCrestSatel
            // yields RadioConfigurationSatel. A protocol with a map entry but no case here ends in
            // ArgumentOutOfRangeException.
            switch (radioType)
            {
                case RadioProtocolType.TrimTalk450S:
                    return new RadioConfigurationTrimTalk450S(radioProxy, radioType);
                case RadioProtocolType.TrimMark2:
                    return new RadioConfigurationTrimMark2(radioProxy, radioType);
                case RadioProtocolType.TrimMark3:
                    return new RadioConfigurationTrimMark3(radioProxy, radioType);
                case RadioProtocolType.TT450S_HighSpeed:
                    return new RadioConfigurationTT450S_HW(radioProxy, radioType);
                case RadioProtocolType.PacificCrestSatel:
                    return new RadioConfigurationSatel(radioProxy, radioType);
                case RadioProtocolType.PacificCrestTransparent:
                    return new RadioConfigurationTransparent(radioProxy, radioType);
                case RadioProtocolType.PacificCrestTransparentFST:
                    return new RadioConfigurationTransparentFST(radioProxy, radioType);
                case RadioProtocolType.TrimComm900:
                    return new RadioConfigurationTrimComm900(radioProxy, radioType);
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
    }
}
