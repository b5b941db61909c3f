/*
 * Bridges positioning on a connected GNSS sensor: it lists supported parameter types, creates
 * parameter wrappers, starts and stops positioning, and relays native listener callbacks as .NET
 * events. The constructor fetches the native interface and builds two listener containers wired to
 * its add and remove functions. The event accessors delegate subscriptions to these containers.
 * The class subscribes itself to StreamingStateChanged so that the StreamingState property tracks
 * the latest reported state. StartPositioning and StopPositioning are serialized by a private
 * lock.
 */
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Common.Bridge.Features;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.Positioning
{
    internal class BrasatecPositioning : BrasatecPositioningBase
    {
        private readonly ProxyGnssSensor _proxySensor;
        private PositioningSettings _currentPositiongSettings;
        /// <summary>
        /// Becomes non-null once StartPositioning passes its connection check. StopPositioning
        /// treats null as "never started".
        /// </summary>
        private PositioningSettingsProxy _currentPositioningSettingsProxy;
        private readonly IBrasatecPositioningProxy _interface;
        private readonly ListenerBridgeContainer<PositioningObservationEventArgs, PositionListener> _positionListenerProxies;
        private readonly ListenerBridgeContainer<StreamingStateChangedEventArgs, StreamingStateListener> _streamingStateListenerProxies;

        public override event System.EventHandler<PositioningObservationEventArgs> NewPositioningObservations
        {
            add { _positionListenerProxies.Add(value); }
            remove { _positionListenerProxies.Remove(value); }
        }

        public sealed override event System.EventHandler<StreamingStateChangedEventArgs> StreamingStateChanged
        {
            add { _streamingStateListenerProxies.Add(value); }
            remove { _streamingStateListenerProxies.Remove(value); }
        }

        private readonly object _sychronizationObject;

        public BrasatecPositioning(ProxyGnssSensor proxySensor, Common.Wrapper.IBrasatecInterfaceProxy interfaceProxy)
        {
            _sychronizationObject = new object();
            _proxySensor = proxySensor;

            if (_proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            _interface = IBrasatecPositioningProxy.getBrasatecPositioning(interfaceProxy);
            _positionListenerProxies = new ListenerBridgeContainer<PositioningObservationEventArgs, PositionListener>(_proxySensor, _interface.addPositionListener, _interface.removePositionListener);
            _streamingStateListenerProxies = new ListenerBridgeContainer<StreamingStateChangedEventArgs, StreamingStateListener>(_proxySensor, _interface.addStreamingStateChangedListener, _interface.removeStreamingStateChangedListener);
            // This subscription goes through the same container as external subscribers, via the
            // add accessor above.
            StreamingStateChanged += OnStreamingStateChanged;
        }

        /// <summary>
        /// Because this is an iterator, the connection check and the native call run only when
        /// enumeration starts, not when the method is called. Each new enumeration queries the
        /// native interface again.
        /// </summary>
        public override IEnumerable<PositioningParameterType> ListSupportedPositioningParameterTypes()
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            PositioningParameterTypeVector supportedPositioningParameterTypes =
                _interface.listSupportedPositioningParameterTypes();
            foreach (PositioningParameterTypeProxy proxyType in supportedPositioningParameterTypes)
                yield return PositionParameterMap.Map.MapValueToKey(proxyType);
        }

        public override IPositioningParameter CreatePositioningParameter(
          PositioningParameterType positioningParameterType)
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            // Contains enumerates the iterator above, so every call fetches the supported list
            // from the sensor. An unsupported type fails here with ArgumentException before the
            // switch.
            if (!ListSupportedPositioningParameterTypes().Contains(positioningParameterType))
                throw new System.ArgumentException("Given positioning parameter type is not supported.", nameof(positioningParameterType));
            switch (positioningParameterType)
            {
                case PositioningParameterType.MotionState:
                    return new PositioningParameterMotionState(_interface.createPositioningParameter(PositionParameterMap.Map.MapKeyToValue(positioningParameterType)));

                case PositioningParameterType.PositionRate:
                    return new PositioningParameterRate(_interface.createPositioningParameter(PositionParameterMap.Map.MapKeyToValue(positioningParameterType)));

                // Reached for any type that the sensor reports as supported but that has no
                // wrapper case here.
                default:
                    throw new System.ArgumentOutOfRangeException(nameof(positioningParameterType));
            }
        }

        public override void StartPositioning(PositioningSettings settings)
        {
            lock (_sychronizationObject)
            {
                if (_proxySensor.ConnectionState != ConnectionState.Connected)
                    throw new NotConnectedException();
                _currentPositioningSettingsProxy = new PositioningSettingsProxy();
                // Only parameters that implement IProxyObjectHolder<IPositioningParameterProxy>
                // can be forwarded. Any other parameter throws ArgumentException after the proxy
                // settings field has already been replaced.
                foreach (IPositioningParameter settingsParameter in settings.Parameters)
                {
                    switch (settingsParameter)
                    {
                        case IProxyObjectHolder<IPositioningParameterProxy> _:
                            _currentPositioningSettingsProxy.add(((IProxyObjectHolder<IPositioningParameterProxy>)settingsParameter).ProxyObject);
                            continue;
                        default:
                            throw new System.ArgumentException("Unknown parameter subclass", nameof(settings));
                    }
                }
                _interface.startPositioning(_currentPositioningSettingsProxy);
                // The managed settings are recorded only after the native start returns, so a
                // throwing start leaves the previous value in place.
                _currentPositiongSettings = settings;
            }
        }

        public override void StopPositioning()
        {
            lock (_sychronizationObject)
            {
                if (_proxySensor.ConnectionState != ConnectionState.Connected)
                    throw new NotConnectedException();
                // Returns without a native call if StartPositioning never got past its connection
                // check.
                if (_currentPositioningSettingsProxy == null)
                    return;
                _interface.stopPositioning();
            }
        }

        /// <summary>
        /// Set only by OnStreamingStateChanged, so it keeps its default until the first event
        /// arrives.
        /// </summary>
        public StreamingState StreamingState { get; private set; }

        private void OnStreamingStateChanged(object sender, StreamingStateChangedEventArgs args)
        {
            StreamingState = args.StreamingState;
        }

        /// <summary>
        /// Internal rather than private, so other classes in the assembly can use it. It maps the
        /// two parameter types in both directions.
        /// </summary>
        internal class PositionParameterMap : MappingTable<PositionParameterMap, PositioningParameterType, PositioningParameterTypeProxy>
        {
            protected override void Fill()
            {
                Add(PositioningParameterType.MotionState, PositioningParameterTypeProxy.PPT_MotionState);
                Add(PositioningParameterType.PositionRate, PositioningParameterTypeProxy.PPT_PositionRate);
            }
        }
    }
}
