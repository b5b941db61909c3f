/*
 * Exposes antenna selection on a connected sensor. It lists the antenna types the device supports,
 * returns a wrapper for the internal or external antenna, and hands a chosen antenna back to the
 * device. The constructor and every method check that the sensor is connected and throw
 * NotConnectedException otherwise. GetAntenna and SetAntenna run under one shared lock, so
 * fetching and setting an antenna do not interleave. AntennaTypeMap translates between AntennaType
 * and AntennaTypeProxy.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.Antenna
{
    using Common.Bridge;
    using Common.Wrapper;
    using DriverCommon;
    using DriverCommon.Interfaces.Gnss.Antenna;
    using DriverProxy.Gnss.Wrapper;
    using Interfaces.Gnss.Antenna;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    internal class BrasatecAntenna : BrasatecAntennaBase
    {
        private readonly ProxyGnssSensor _proxySensor;
        private readonly IBrasatecAntennaProxy _interfaceProxy;
        private readonly object _sychronizationObject = new object();

        #region Constructor
        public BrasatecAntenna(ProxyGnssSensor proxySensor, IBrasatecInterfaceProxy interfaceProxy)
        {
            _proxySensor = proxySensor;

            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            // The generic interface proxy is converted once to its antenna view, and that view is
            // kept for all later calls.
            _interfaceProxy = IBrasatecAntennaProxy.getBrasatecAntenna(interfaceProxy);
        }
        #endregion Constructor

        #region AntennaInternal Members
        public override IEnumerable<AntennaType> ListSupportedAntennaTypes()
        {
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            return from supportedAntennaType in _interfaceProxy.listSupportedAntennaTypes() select AntennaTypeMap.Map.MapValueToKey(supportedAntennaType);
        }

        public override IAntenna GetAntenna(AntennaType type)
        {
            lock (_sychronizationObject)
            {
                if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
                {
                    throw new NotConnectedException();
                }

                // The requested type is mapped for the device call, then chooses the wrapper. For
                // example, AntennaType.External is sent as AntennaTypeProxy.External and the
                // returned proxy is wrapped in AntennaExternal; Internal likewise yields
                // AntennaInternal.
                IAntennaProxy antennaProxy = _interfaceProxy.getAntenna(AntennaTypeMap.Map.MapKeyToValue(type));
                switch (type)
                {
                    case AntennaType.Internal:
                        return new AntennaInternal(antennaProxy);
                    case AntennaType.External:
                        return new AntennaExternal(antennaProxy);
                    default:
                        throw new ArgumentOutOfRangeException(nameof(type));
                }
            }
        }

        public override void SetAntenna(IAntenna antenna)
        {
            lock (_sychronizationObject)
            {
                if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
                {
                    throw new NotConnectedException();
                }

                // Only antennas that carry an antenna proxy object can be set, such as the
                // wrappers returned by GetAntenna. Their underlying proxy is passed to the device
                // as is.
                if (!(antenna is IProxyObjectHolder<IAntennaProxy> proxySource))
                {
                    throw new ArgumentException(@"Unknown antenna subclass", nameof(antenna));
                }

                _interfaceProxy.setAntenna(proxySource.ProxyObject);
            }
        }
        #endregion AntennaInternal Members

        private class AntennaTypeMap : MappingTable<AntennaTypeMap, AntennaType, AntennaTypeProxy>
        {
            protected override void Fill()
            {
                Add(AntennaType.External, AntennaTypeProxy.External);
                Add(AntennaType.Internal, AntennaTypeProxy.Internal);
            }
        }
    }
}
