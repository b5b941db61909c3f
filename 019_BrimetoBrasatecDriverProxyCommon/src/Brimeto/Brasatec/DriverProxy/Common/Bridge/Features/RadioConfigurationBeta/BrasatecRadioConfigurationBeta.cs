/*
 * Adapts the native radio-configuration proxy to the managed BrasatecRadioConfigurationBetaBase
 * API for a connected sensor. The nested Mapping table translates each managed RadioProtocolType
 * to its RadioProtocolTypeProxy value and back, so protocol values can cross the boundary in
 * either direction. Each public operation first checks that the ProxySensor reports Connected,
 * then calls the native proxy obtained once in the constructor. GetRadioConfigurationBeta wraps
 * configurations coming back from the native side in a protocol-specific class.
 * SetRadioConfiguration accepts only objects that expose their underlying native proxy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Interfaces.RadioConfigurationBeta;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.Interfaces.RadioConfigurationBeta;

namespace Brimeto.Brasatec.DriverProxy.Common.Bridge.Features.RadioConfigurationBeta
{
    /// <summary>
    /// Beta proxy implementation for IBrasatecRadioConfigurationBeta interface.
    /// </summary>
    public class BrasatecRadioConfigurationBeta : BrasatecRadioConfigurationBetaBase
    {
        /// <summary>
        /// Pairs each of the seven managed protocols with its proxy member; the static Map is used
        /// for lookups in both directions below.
        /// </summary>
        internal class Mapping : MappingTable<Mapping, RadioProtocolType, RadioProtocolTypeProxy>
        {
            protected override void Fill()
            {
                Add(RadioProtocolType.TrimTalk450S, RadioProtocolTypeProxy.RP_TrimTalk450S);
                Add(RadioProtocolType.TrimMark3, RadioProtocolTypeProxy.RP_TrimMark3);
                Add(RadioProtocolType.TrimMark2, RadioProtocolTypeProxy.RP_TrimMark2);
                Add(RadioProtocolType.TT450S_HW, RadioProtocolTypeProxy.RP_TT450S_HW);
                Add(RadioProtocolType.Transparent, RadioProtocolTypeProxy.RP_Transparent);
                Add(RadioProtocolType.TransparentFST, RadioProtocolTypeProxy.RP_TransparentFST);
                Add(RadioProtocolType.Satel, RadioProtocolTypeProxy.RP_Satel);
            }
        }

        /// <summary>
        /// Its ConnectionState is checked in the constructor and at the start of each public
        /// method.
        /// </summary>
        private readonly ProxySensor _proxySensor;

        /// <summary>
        /// Native radio-configuration proxy obtained once from the interface proxy; every override
        /// delegates to it.
        /// </summary>
        private readonly IBrasatecRadioConfigurationBetaProxy _brasatecRadioConfigurationProxy;

        /// <summary>
        /// Constructor with sensor and interface proxies.
        /// </summary>
        /// <param name="proxySensor">Sensor proxy to check connection</param>
        /// <param name="interfaceProxy">Interface proxy for creating Brasatec Radio Configuration Beta</param>
        public BrasatecRadioConfigurationBeta(ProxySensor proxySensor, IBrasatecInterfaceProxy interfaceProxy)
        {
            _proxySensor = proxySensor;
            // If the sensor is not connected, construction throws NotConnectedException before any
            // native proxy is requested.
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            _brasatecRadioConfigurationProxy = IBrasatecRadioConfigurationBetaProxy.getBrasatecRadioConfigurationBeta(interfaceProxy);
        }

        #region BrasatecRadioConfigurationBetaBase overrides
        public override IEnumerable<RadioProtocolType> ListSupportedRadioModes()
        {
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            RadioProtocolTypeVector radioProtocolTypeProxyVector = _brasatecRadioConfigurationProxy.listSupportedRadioProtocols();
            // Select is deferred, so each native value is mapped back to a RadioProtocolType only
            // when the caller enumerates the result, after this connection check has already run.
            return radioProtocolTypeProxyVector.Select(mode => Mapping.Map.MapValueToKey(mode));
        }

        public override IRadioConfigurationBeta CreateRadioConfiguration(RadioProtocolType mode)
        {
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            // The managed mode is translated to its proxy value for the native call, and the same
            // managed mode then selects the wrapper class.
            IRadioConfigurationBetaProxy radioConfigurationBetaProxy = _brasatecRadioConfigurationProxy.createRadioConfiguration(Mapping.Map.MapKeyToValue(mode));
            return GetRadioConfigurationBeta(radioConfigurationBetaProxy, mode);
        }

        public override IRadioConfigurationBeta GetRadioConfiguration()
        {
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            IRadioConfigurationBetaProxy radioConfigurationBetaProxy = _brasatecRadioConfigurationProxy.getRadioConfiguration();
            // The mode is read back from the native configuration: for example, RP_Satel maps to
            // Satel, which makes GetRadioConfigurationBeta return a
            // BrasatecRadioConfigurationSatel.
            RadioProtocolType mode = Mapping.Map.MapValueToKey(radioConfigurationBetaProxy.getRadioProtocol());
            return GetRadioConfigurationBeta(radioConfigurationBetaProxy, mode);
        }

        public override void SetRadioConfiguration(IRadioConfigurationBeta radioConfiguration)
        {
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            // Only configurations that carry their native proxy object can be passed on; any other
            // implementation, including null, is rejected with ArgumentException.
            var proxyHolder = radioConfiguration as IProxyObjectHolder<IRadioConfigurationBetaProxy>;
            if (proxyHolder == null)
            {
                throw new ArgumentException("", "radioConfiguration");
            }
            _brasatecRadioConfigurationProxy.setRadioConfiguration(proxyHolder.ProxyObject);
        }
        #endregion

        /// <summary>
        /// Picks the wrapper class from the managed protocol; each of the seven mapped protocols
        /// has a case, and any other value throws ArgumentOutOfRangeException.
        /// </summary>
        private IRadioConfigurationBeta GetRadioConfigurationBeta(IRadioConfigurationBetaProxy radioConfigurationBetaProxy, RadioProtocolType mode)
        {
            switch (mode)
            {
                case RadioProtocolType.TrimTalk450S:
                    return new BrasatecRadioConfigurationTt450S(radioConfigurationBetaProxy, mode);
                case RadioProtocolType.TrimMark3:
                    return new BrasatecRadioConfigurationMt3(radioConfigurationBetaProxy, mode);
                case RadioProtocolType.TrimMark2:
                    return new BrasatecRadioConfigurationMt2(radioConfigurationBetaProxy, mode);
                case RadioProtocolType.TT450S_HW:
                    return new BrasatecRadioConfigurationTt450H(radioConfigurationBetaProxy, mode);
                case RadioProtocolType.Transparent:
                    return new BrasatecRadioConfigurationTT(radioConfigurationBetaProxy, mode);
                case RadioProtocolType.TransparentFST:
                    return new BrasatecRadioConfigurationTtfst(radioConfigurationBetaProxy, mode);
                case RadioProtocolType.Satel:
                    return new BrasatecRadioConfigurationSatel(radioConfigurationBetaProxy, mode);
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
    }
}
