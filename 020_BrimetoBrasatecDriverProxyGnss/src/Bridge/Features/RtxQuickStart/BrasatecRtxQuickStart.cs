/*
 * Exposes the RTX quick-start feature of a connected GNSS sensor by forwarding calls to a native
 * proxy interface and translating between public types and proxy types. The constructor requires a
 * connected sensor, gets the quick-start proxy from the sensor's interface proxy, and builds a
 * listener container around the proxy's add and remove listener methods. Subscribing to the
 * state-changed event goes through that container. Proxy state updates are mapped back to the
 * public enum and queued on the listener's event queue. Each command checks the connection again
 * before calling the proxy.
 */
using System;
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.RtxQuickStart;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;
using Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.RtxQuickStart;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.RtxQuickStart
{
    internal class BrasatecRtxQuickStart : BrasatecRtxQuickStartBetaBase
    {
        /// <summary>
        /// Pairs each public initialization state with its proxy counterpart. MapValueToKey turns a
        /// proxy value from the device into the public one, so RIS_NotInitializable becomes
        /// NonInitializable.
        /// </summary>
        private class RtxInitializationStateMap :
            MappingTable<RtxInitializationStateMap, RtxInitializationState, RTXInitializationStateProxy>
        {
            protected override void Fill()
            {
                Add(RtxInitializationState.Initializable, RTXInitializationStateProxy.RIS_Initializable);
                Add(RtxInitializationState.Initialized, RTXInitializationStateProxy.RIS_Initialized);
                Add(RtxInitializationState.Initializing, RTXInitializationStateProxy.RIS_Initializing);
                Add(RtxInitializationState.NonInitializable, RTXInitializationStateProxy.RIS_NotInitializable);
            }
        }

        private class RTXInitializationStateListener : IRTXInitializationStateListenerProxy,
            IListenerBridge<RtxInitializationStateChangedEventArgs>
        {
            public IEventInvokeQueue<RtxInitializationStateChangedEventArgs> EventInvokeQueue { get; set; }

            public EventHandler<RtxInitializationStateChangedEventArgs> EventHandler { get; set; }

            /// <summary>
            /// The proxy layer calls this on a state change. The new state is mapped to the public
            /// enum and queued rather than raised here. Nothing is queued while EventInvokeQueue is
            /// null.
            /// </summary>
            public override void onRTXInitializationStateUpdate(RTXInitializationStateUpdateProxy rtxInitializationStateUpdate)
            {
                EventInvokeQueue?.Enqueue(new RtxInitializationStateChangedEventArgs(
                    RtxInitializationStateMap.Map.MapValueToKey(rtxInitializationStateUpdate.getState())));
            }
        }

        private readonly ProxyGnssSensor _proxySensor;
        private readonly IBrasatecRTXQuickStartProxy _interfaceProxy;

        private readonly ListenerBridgeContainer<RtxInitializationStateChangedEventArgs, RTXInitializationStateListener>
            _rtxInitStateListenerBridgeContainer;

        public BrasatecRtxQuickStart(ProxyGnssSensor proxySensor, IBrasatecInterfaceProxy interfaceProxy)
        {
            _proxySensor = proxySensor;

            // The sensor must be connected before the quick-start interface is requested from the
            // proxy.
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            _interfaceProxy = IBrasatecRTXQuickStartProxy.getBrasatecRTXQuickStart(interfaceProxy);

            _rtxInitStateListenerBridgeContainer =
                new ListenerBridgeContainer<RtxInitializationStateChangedEventArgs, RTXInitializationStateListener>(
                    proxySensor,
                    _interfaceProxy.addRTXInitializationStateListener,
                    _interfaceProxy.removeRTXInitializationStateListener);
        }

        /// <summary>
        /// Handlers go to the container, which the constructor gave the proxy's add and remove
        /// listener methods.
        /// </summary>
        public override event EventHandler<RtxInitializationStateChangedEventArgs> RtxInitializationStateChanged
        {
            add
            {
                _rtxInitStateListenerBridgeContainer.Add(value);
            }
            remove
            {
                _rtxInitStateListenerBridgeContainer.Remove(value);
            }
        }

        public override RtxInitializationState CurrentState
        {
            get
            {
                // Reads the state straight from the proxy, without the connection check that the
                // command methods make.
                return RtxInitializationStateMap.Map.MapValueToKey(_interfaceProxy.getCurrentState());
            }
        }

        public override void InitRtxReferencePosition(Coordinates coordinates)
        {
            // The connection state is read again on every command because it can change after
            // construction.
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            // The coordinate parts are passed in latitude, longitude, height order.
            _interfaceProxy.initRTXReferencePosition(
                new CoordinatesProxy(coordinates.Latitude, coordinates.Longitude, coordinates.Height));
        }

        public override void CompleteInitialization()
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            _interfaceProxy.completeInitialization();
        }

        public override void CancelInitRtxReferencePosition()
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            _interfaceProxy.cancelInitRTXReferencePosition();
        }
    }
}
