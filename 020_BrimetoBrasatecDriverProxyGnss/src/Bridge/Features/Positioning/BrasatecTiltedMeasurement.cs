/*
 * Bridges tilted measurement on a connected GNSS sensor. It uses the same structure as
 * BrasatecPositioning, but start and stop take no settings and it adds a query for the tilt sensor
 * calibration state. The constructor requires a connection, fetches the native tilted-measurement
 * interface and builds two listener containers from its add and remove functions. Position and
 * streaming-state subscriptions are delegated to those containers. The class subscribes itself to
 * StreamingStateChanged to keep the inherited StreamingState current, and start and stop are
 * serialized by a private lock.
 */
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
    internal class BrasatecTiltedMeasurement : BrasatecTiltedMeasurementBase
    {
        private readonly ProxyGnssSensor _proxySensor;
        private readonly IBrasatecTiltedMeasurementProxy _interfaceProxy;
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

        public BrasatecTiltedMeasurement(ProxyGnssSensor proxySensor, Common.Wrapper.IBrasatecInterfaceProxy interfaceProxy)
        {
            _sychronizationObject = new object();
            _proxySensor = proxySensor;

            if (_proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            _interfaceProxy = IBrasatecTiltedMeasurementProxy.getBrasatecTiltedMeasurement(interfaceProxy);
            _positionListenerProxies = new ListenerBridgeContainer<PositioningObservationEventArgs, PositionListener>(_proxySensor, _interfaceProxy.addPositionListener, _interfaceProxy.removePositionListener);
            _streamingStateListenerProxies = new ListenerBridgeContainer<StreamingStateChangedEventArgs, StreamingStateListener>(_proxySensor, _interfaceProxy.addStreamingStateChangedListener, _interfaceProxy.removeStreamingStateChangedListener);
            // This goes through the add accessor above, so the handler is registered in the
            // streaming-state container like any external subscriber.
            StreamingStateChanged += OnStreamingStateChanged;
        }

        /// <summary>
        /// Queries the sensor on every call and translates the native state through
        /// TiltSensorCalibrationStateMap.
        /// </summary>
        public override TiltSensorCalibrationState GetTiltSensorCalibrationState()
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            return TiltSensorCalibrationStateMap.Map.MapValueToKey(_interfaceProxy.getTiltSensorCalibrationState());
        }

        /// <summary>
        /// Unlike BrasatecPositioning, no start is recorded here. The connection check happens
        /// inside the lock, so a concurrent start and stop cannot interleave their native calls.
        /// </summary>
        public override void StartPositioning()
        {
            lock (_sychronizationObject)
            {
                if (_proxySensor.ConnectionState != ConnectionState.Connected)
                    throw new NotConnectedException();
                _interfaceProxy.startPositioning();
            }
        }

        /// <summary>
        /// Always calls the native stop once connected, whether or not StartPositioning was called
        /// first.
        /// </summary>
        public override void StopPositioning()
        {
            lock (_sychronizationObject)
            {
                if (_proxySensor.ConnectionState != ConnectionState.Connected)
                    throw new NotConnectedException();
                _interfaceProxy.stopPositioning();
            }
        }

        /// <summary>
        /// StreamingState is not declared in this class, so this handler sets the inherited
        /// property.
        /// </summary>
        private void OnStreamingStateChanged(object sender, StreamingStateChangedEventArgs args)
        {
            StreamingState = args.StreamingState;
        }

        /// <summary>
        /// Pairs each of the five listed calibration states with its native counterpart. Only the
        /// native-to-managed direction is used in this class.
        /// </summary>
        private class TiltSensorCalibrationStateMap : MappingTable<TiltSensorCalibrationStateMap, TiltSensorCalibrationState, TiltSensorCalibrationStateProxy>
        {
            protected override void Fill()
            {
                Add(TiltSensorCalibrationState.Calibrated, TiltSensorCalibrationStateProxy.TSC_Calibrated);
                Add(TiltSensorCalibrationState.CalibrationExpired, TiltSensorCalibrationStateProxy.TSC_CalibrationExpired);
                Add(TiltSensorCalibrationState.NeedsMagnetometerAlignment, TiltSensorCalibrationStateProxy.TSC_NeedsMagnetometerAlignment);
                Add(TiltSensorCalibrationState.NeedsMagnetometerCalibration, TiltSensorCalibrationStateProxy.TSC_NeedsMagnetometerCalibration);
                Add(TiltSensorCalibrationState.NeedsTiltCalibration, TiltSensorCalibrationStateProxy.TSC_NeedsTiltCalibration);
            }
        }
    }
}
