/*
 * Exposes the satellite tracking features of a connected GNSS sensor: supported types, reading and
 * writing the satellite mask, streaming control, enabling single satellites, and satellite update
 * events. Mapping tables convert public enums to and from proxy enums. Mask parameters returned by
 * the proxy are wrapped in type-specific classes that keep their proxy object. Writing a mask or
 * enabling a satellite only accepts objects that expose such a proxy object, so callers must pass
 * parameters and satellites obtained from this layer. Mask writes, streaming control and satellite
 * enabling share one lock. Every operation checks the connection state first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Satellites;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Gnss.Satellites;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.Satellites
{
    internal class BrasatecSatellites : BrasatecSatellitesBase
    {
        /// <summary>
        /// Maps each of the ten public mask parameter types to its proxy counterpart. The table is
        /// used both ways: key to value when creating a parameter, and value to key when listing
        /// supported types.
        /// </summary>
        private class SatelliteMaskParameterTypeMap :
            MappingTable<SatelliteMaskParameterTypeMap, SatelliteMaskParameterType,
                SatelliteMaskParameterTypeProxy>
        {
            protected override void Fill()
            {
                Add(SatelliteMaskParameterType.MinElevation, SatelliteMaskParameterTypeProxy.MinElevation);
                Add(SatelliteMaskParameterType.TrackGPS, SatelliteMaskParameterTypeProxy.TrackGPS);
                Add(SatelliteMaskParameterType.TrackGalileo, SatelliteMaskParameterTypeProxy.TrackGalileo);
                Add(SatelliteMaskParameterType.TrackGlonass, SatelliteMaskParameterTypeProxy.TrackGLONASS);
                Add(SatelliteMaskParameterType.TrackBeiDou, SatelliteMaskParameterTypeProxy.TrackBeiDou);
                Add(SatelliteMaskParameterType.TrackQZSS, SatelliteMaskParameterTypeProxy.TrackQZSS);
                Add(SatelliteMaskParameterType.TrackL2C, SatelliteMaskParameterTypeProxy.TrackL2C);
                Add(SatelliteMaskParameterType.TrackL5, SatelliteMaskParameterTypeProxy.TrackL5);
                Add(SatelliteMaskParameterType.TrackSBAS, SatelliteMaskParameterTypeProxy.TrackSBAS);
                Add(SatelliteMaskParameterType.TrackIRNSS, SatelliteMaskParameterTypeProxy.TrackIRNSS);
            }
        }

        private class SatelliteUpdateListener : ISatelliteUpdateListenerProxy, IListenerBridge<SatelliteUpdateEventArgs>
        {
            public IEventInvokeQueue<SatelliteUpdateEventArgs> EventInvokeQueue { get; set; }

            public EventHandler<SatelliteUpdateEventArgs> EventHandler { get; set; }

            /// <summary>
            /// Each satellite proxy in the update is cloned and wrapped into a new container. The
            /// event args are queued, not raised here, and nothing is queued while EventInvokeQueue
            /// is null.
            /// </summary>
            public override void onSatelliteUpdate(SatelliteUpdateProxy satelliteUpdate)
            {
                var container = new SatelliteContainer();
                foreach (var satelliteProxy in satelliteUpdate.getSatelliteContainer().getSatellites())
                    container.Add(new Satellite(satelliteProxy.clone()));
                EventInvokeQueue?.Enqueue(new SatelliteUpdateEventArgs(container));
            }
        }

        private readonly ProxyGnssSensor _proxySensor;
        private readonly IBrasatecSatellitesProxy _interface;

        /// <summary>
        /// Holds the parameters of the last mask passed to SetSatelliteMask, assigned under the
        /// lock.
        /// </summary>
        private IEnumerable<ISatelliteMaskParameter> _currentSatelliteMaskParameters;

        private readonly ListenerBridgeContainer<SatelliteUpdateEventArgs, SatelliteUpdateListener>
            _satelliteUpdateListenerBridgeContainer;

        /// <summary>
        /// Serializes SetSatelliteMask, StartSatelliteStreaming, StopSatelliteStreaming and
        /// SetSatelliteEnabled. The read methods and ResetSatelliteTracking do not take it.
        /// </summary>
        private readonly object _sychronizationObject = new object();

        public BrasatecSatellites(ProxyGnssSensor proxySensor, IBrasatecInterfaceProxy interfaceProxy)
        {
            _proxySensor = proxySensor;

            // The sensor must be connected before the satellites interface is fetched from the
            // proxy.
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            _interface = IBrasatecSatellitesProxy.getBrasatecSatellites(interfaceProxy);

            _satelliteUpdateListenerBridgeContainer = new ListenerBridgeContainer<SatelliteUpdateEventArgs, SatelliteUpdateListener>(
                proxySensor,
                _interface.addSatelliteUpdateListener,
                _interface.removeSatelliteUpdateListener);
        }

        /// <summary>
        /// This is an iterator, so nothing runs until enumeration starts. The connection check and
        /// the proxy call happen at the first MoveNext, not when the method is called.
        /// </summary>
        public override IEnumerable<SatelliteMaskParameterType> ListSupportedSatelliteMaskParameterTypes()
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            var satelliteMaskParameterTypesProxy = _interface.listSupportedSatelliteMaskParameterTypes();

            //https://msdn.microsoft.com/en-us/library/vstudio/1005c9fb(v=vs.120).aspx
            foreach (var satelliteMaskParameterTypeProxy in satelliteMaskParameterTypesProxy)
                yield return SatelliteMaskParameterTypeMap.Map.MapValueToKey(satelliteMaskParameterTypeProxy);
        }

        public override ISatelliteMaskParameter CreateSatelliteMaskParameter(SatelliteMaskParameterType satelliteMaskParameterType)
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            // Enumerating the supported list calls the proxy and repeats the connection check. An
            // unsupported type is rejected with ArgumentException before the proxy is asked to
            // create it.
            if (!ListSupportedSatelliteMaskParameterTypes().Contains(satelliteMaskParameterType))
                throw new ArgumentException("Unsupported satellite mask parameter type", nameof(satelliteMaskParameterType));
            var satelliteMaskParameterOriginalProxy =
                _interface.createSatelliteMaskParameter(
                    SatelliteMaskParameterTypeMap.Map.MapKeyToValue(satelliteMaskParameterType));

            return MapSatelliteMaskParameter(satelliteMaskParameterOriginalProxy);
        }

        /// <summary>
        /// Picks the wrapper class from the type the proxy itself reports. For example, a proxy
        /// reporting TrackGLONASS becomes a SatelliteMaskParameterTrackGlonass, which reads its
        /// current value when constructed. Any type outside the ten cases throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private static ISatelliteMaskParameter MapSatelliteMaskParameter(ISatelliteMaskParameterProxy satelliteMaskParameterProxy)
        {
            return satelliteMaskParameterProxy.getType() switch
            {
                SatelliteMaskParameterTypeProxy.MinElevation => new SatelliteMaskParameterMinElevation(satelliteMaskParameterProxy),
                SatelliteMaskParameterTypeProxy.TrackGPS => new SatelliteMaskParameterTrackGPS(satelliteMaskParameterProxy),
                SatelliteMaskParameterTypeProxy.TrackGLONASS => new SatelliteMaskParameterTrackGlonass(satelliteMaskParameterProxy),
                SatelliteMaskParameterTypeProxy.TrackGalileo => new SatelliteMaskParameterTrackGalileo(satelliteMaskParameterProxy),
                SatelliteMaskParameterTypeProxy.TrackBeiDou => new SatelliteMaskParameterTrackBeiDou(satelliteMaskParameterProxy),
                SatelliteMaskParameterTypeProxy.TrackQZSS => new SatelliteMaskParameterTrackQZSS(satelliteMaskParameterProxy),
                SatelliteMaskParameterTypeProxy.TrackL2C => new SatelliteMaskParameterTrackL2C(satelliteMaskParameterProxy),
                SatelliteMaskParameterTypeProxy.TrackL5 => new SatelliteMaskParameterTrackL5(satelliteMaskParameterProxy),
                SatelliteMaskParameterTypeProxy.TrackSBAS => new SatelliteMaskParameterTrackSBAS(satelliteMaskParameterProxy),
                SatelliteMaskParameterTypeProxy.TrackIRNSS => new SatelliteMaskParameterTrackIRNSS(satelliteMaskParameterProxy),
                _ => throw new ArgumentOutOfRangeException(nameof(satelliteMaskParameterProxy))
            };
        }

        public override SatelliteMask GetSatelliteMask()
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            // Every parameter of the device's current mask is wrapped, so the returned mask holds
            // proxy-backed parameters that can be passed back to SetSatelliteMask.
            var satelliteMaskParametersProxy = _interface.getSatelliteMask().getParameters();
            var satelliteMaskParameters = new List<ISatelliteMaskParameter>();
            foreach (var satelliteMaskParameterProxy in satelliteMaskParametersProxy)
                satelliteMaskParameters.Add(MapSatelliteMaskParameter(satelliteMaskParameterProxy));

            return new SatelliteMask(satelliteMaskParameters);
        }

        public override void SetSatelliteMask(SatelliteMask satelliteMask)
        {
            lock (_sychronizationObject)
            {
                if (_proxySensor.ConnectionState != ConnectionState.Connected)
                    throw new NotConnectedException();

                _currentSatelliteMaskParameters = satelliteMask.Parameters;

                // A new proxy mask is built from each holder's proxy object. Any parameter that
                // does not expose one throws ArgumentException before setSatelliteMask is reached,
                // so the device is never sent a partial mask.
                var satelliteMaskProxy = new SatelliteMaskProxy();
                foreach (var iSatelliteMaskParameter in _currentSatelliteMaskParameters)
                {
                    if (iSatelliteMaskParameter is IProxyObjectHolder<ISatelliteMaskParameterProxy> satParProxyHolder)
                        satelliteMaskProxy.addParameter(satParProxyHolder.ProxyObject);
                    else
                        throw new ArgumentException("Unknown parameter subclass", nameof(satelliteMask));
                }

                _interface.setSatelliteMask(satelliteMaskProxy);
            }
        }

        public override void StartSatelliteStreaming()
        {
            lock (_sychronizationObject)
            {
                if (_proxySensor.ConnectionState != ConnectionState.Connected)
                    throw new NotConnectedException();

                // State goes to Starting, then to Running on success. If the proxy call throws,
                // the state falls back to Stopped and the exception is rethrown.
                CurrentStreamingState = StreamingState.Starting;
                try
                {
                    _interface.startSatelliteStreaming();
                    CurrentStreamingState = StreamingState.Running;
                }
                catch (Exception)
                {
                    CurrentStreamingState = StreamingState.Stopped;
                    throw;
                }
            }
        }

        public override void StopSatelliteStreaming()
        {
            lock (_sychronizationObject)
            {
                if (_proxySensor.ConnectionState != ConnectionState.Connected)
                    throw new NotConnectedException();

                // Mirrors start: Stopping, then Stopped on success. If the proxy call throws, the
                // state goes back to Running whatever it was before the call, and the exception is
                // rethrown.
                CurrentStreamingState = StreamingState.Stopping;
                try
                {
                    _interface.stopSatelliteStreaming();
                    CurrentStreamingState = StreamingState.Stopped;
                }
                catch (Exception)
                {
                    CurrentStreamingState = StreamingState.Running;
                    throw;
                }
            }
        }

        public override void SetSatelliteEnabled(ISatellite satellite, bool enabled)
        {
            lock (_sychronizationObject)
            {
                if (_proxySensor.ConnectionState != ConnectionState.Connected)
                    throw new NotConnectedException();

                // Only satellites that expose their proxy object are accepted. Others throw
                // ArgumentException without any call to the device.
                if (satellite is IProxyObjectHolder<ISatelliteProxy> satelliteProxyHolder)
                    _interface.setSatelliteEnabled(satelliteProxyHolder.ProxyObject, enabled);
                else
                    throw new ArgumentException("Unknown satellite subclass", nameof(satellite));
            }
        }

        /// <summary>
        /// Also an iterator, so the connection check and the proxy query run on first enumeration.
        /// Each proxy type is converted through the Satellite class's type map.
        /// </summary>
        public override IEnumerable<SatelliteType> ListSupportedSatelliteTypes()
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            SatelliteTypeVector satelliteTypesProxy = _interface.listSupportedSatelliteTypes();

            // Each satelliteTypeProxy is converted to SatelliteType
            //https://msdn.microsoft.com/en-us/library/vstudio/1005c9fb(v=vs.120).aspx
            foreach (var satelliteTypeProxy in satelliteTypesProxy)
                yield return Satellite.TypeMap.Map.MapValueToKey(satelliteTypeProxy);
        }

        public override void ResetSatelliteTracking()
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            _interface.resetSatelliteTracking();
        }

        /// <summary>
        /// Subscriptions go through the container, which the constructor gave the proxy's add and
        /// remove listener methods.
        /// </summary>
        public override event EventHandler<SatelliteUpdateEventArgs> SatellitesUpdate
        {
            add
            {
                _satelliteUpdateListenerBridgeContainer.Add(value);
            }
            remove
            {
                _satelliteUpdateListenerBridgeContainer.Remove(value);
            }
        }
    }
}
