/*
 * Exposes the receiver's electronic bubble through the common base class by calling the native
 * bubble interface and translating its values into managed types. Each method and the
 * ElectronicBubbleState getter first check that the sensor is connected and throw
 * NotConnectedException otherwise, then call the native interface stored by the constructor.
 * Streaming calls move StreamingState through Starting to Running or Stopping to Stopped, setting
 * a fallback state if the native call throws. Tilt and bubble-state changes arrive through two
 * nested native listener classes that convert each update into managed event args and enqueue
 * them, and ListenerBridgeContainer instances connect these listeners to the public events.
 */
using System;
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.ElectronicBubble;
using ElectronicBubbleStateChangedEventArgs = Brimeto.Brasatec.Interfaces.Gnss.MotionSensors.ElectronicBubbleStateChangedEventArgs;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.ElectronicBubble
{
    /// <summary>
    /// Adapts the receiver's electronic bubble to BrasatecElectronicBubbleBase, mapping native
    /// motion-sensor states, tilt values and calibration data into the common model.
    /// </summary>
    internal class BrasatecElectronicBubble : BrasatecElectronicBubbleBase
    {
        private readonly ProxyGnssSensor _proxySensor;
        private readonly IBrasatecElectronicBubbleProxy _interfaceProxy;

        private ListenerBridgeContainer<TiltValuesChangedEventArgs, TiltValuesListener>
            _tiltValuesListenerBridgeContainer;

        private ListenerBridgeContainer<ElectronicBubbleStateChangedEventArgs, ElectronicBubbleStateListener>
            _electronicBubbleListenerBridgeContainer;

        /// <summary>
        /// The base is given the initial bubble state, fetched from the native interface and mapped
        /// through MotionSensorStateMap during the base-constructor call.
        /// </summary>
        public BrasatecElectronicBubble(ProxyGnssSensor proxySensor, IBrasatecInterfaceProxy interfaceProxy) :
            base(MotionSensorStateMap.Map.MapValueToKey(
                IBrasatecElectronicBubbleProxy.getBrasatecElectronicBubble(interfaceProxy).getElectronicBubbleState()))
        {
            _proxySensor = proxySensor;
            // Construction fails with NotConnectedException when the sensor is not connected, so
            // no listener containers are created in that case.
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            // The bubble view of the generic interface proxy is stored once and used by every
            // later call.
            _interfaceProxy = IBrasatecElectronicBubbleProxy.getBrasatecElectronicBubble(interfaceProxy);

            // Each container receives the native add/remove methods, so attaching a handler to
            // TiltValuesChanged or ElectronicBubbleStateChanged registers the matching nested
            // listener with the receiver.
            _tiltValuesListenerBridgeContainer =
                new ListenerBridgeContainer<TiltValuesChangedEventArgs, TiltValuesListener>(proxySensor,
                                                                          _interfaceProxy.addTiltValuesListener, _interfaceProxy.removeTiltValuesListener);

            _electronicBubbleListenerBridgeContainer =
                new ListenerBridgeContainer<ElectronicBubbleStateChangedEventArgs, ElectronicBubbleStateListener>(proxySensor,
                                                                        _interfaceProxy.addElectronicBubbleStateListener, _interfaceProxy.removeElectronicBubbleStateListener);
        }

        public override TiltValues GetTiltValues()
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            var tiltValuesProxy = _interfaceProxy.getTiltValues();

            // Only X and Y are copied from the native tilt values into a new managed TiltValues.
            return new TiltValues()
            {
                X = tiltValuesProxy.getX(),
                Y = tiltValuesProxy.getY()
            };
        }

        public override void StartStreamingTiltValues()
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            // Starting is set before the native call; on success it becomes Running, and if the
            // call throws the state returns to Stopped and the exception is rethrown with its
            // original stack.
            StreamingState = StreamingState.Starting;

            try
            {
                _interfaceProxy.startStreamingTiltValues();
            }
            catch (Exception)
            {
                StreamingState = StreamingState.Stopped;
                throw;
            }

            StreamingState = StreamingState.Running;

        }

        public override void StartStreamingTiltValues(PositionRate tiltRate)
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            StreamingState = StreamingState.Starting;

            try
            {
                // The requested managed rate is translated to its native counterpart through
                // PositionRateMap, key to value; state handling matches the parameterless
                // overload.
                _interfaceProxy.startStreamingTiltValues(PositionRateMap.Map
                                                               .MapKeyToValue(tiltRate));
            }
            catch (Exception)
            {
                StreamingState = StreamingState.Stopped;
                throw;
            }

            StreamingState = StreamingState.Running;
        }

        /// <summary>
        /// Unlike the methods, subscribing and unsubscribing skip the connection check and go
        /// straight to the container.
        /// </summary>
        public override event EventHandler<ElectronicBubbleStateChangedEventArgs> ElectronicBubbleStateChanged
        {
            add { _electronicBubbleListenerBridgeContainer.Add(value); }
            remove { _electronicBubbleListenerBridgeContainer.Remove(value); }
        }

        public override event EventHandler<TiltValuesChangedEventArgs> TiltValuesChanged
        {
            add { _tiltValuesListenerBridgeContainer.Add(value); }
            remove { _tiltValuesListenerBridgeContainer.Remove(value); }
        }

        public override MotionSensorState ElectronicBubbleState
        {
            get
            {
                if (_proxySensor.ConnectionState != ConnectionState.Connected)
                    throw new NotConnectedException();

                // Read from the receiver on every access, not from the value passed to the base
                // constructor.
                return MotionSensorStateMap.Map
                                           .MapValueToKey(_interfaceProxy.getElectronicBubbleState());
            }
        }

        public override void StopStreamingTiltValues()
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            // Stopping is set first; if the native stop throws, the state is set to Running rather
            // than to whatever it was before the call, and the exception is rethrown.
            StreamingState = StreamingState.Stopping;

            try
            {
                _interfaceProxy.stopStreamingTiltValues();
            }
            catch (Exception)
            {
                StreamingState = StreamingState.Running;
                throw;
            }

            StreamingState = StreamingState.Stopped;
        }

        public override CalibrationAgeInformation GetCalibrationAgeInformation()
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            var receivedData = _interfaceProxy.getCalibrationAgeInformation();            
            // The native last-calibration value is taken as seconds added to the 1970 base built
            // here, with unspecified DateTimeKind; for example 86400 gives exactly one day after
            // that base. The age limit is passed through unchanged.
            return new CalibrationAgeInformation(new DateTime(1970,1,1,0,0,0).AddSeconds(receivedData.getLastCalibration()), receivedData.getCalibrationAgeLimit());
        }

        public override void SetCalibrationAgeLimit(int calibrationAgeLimit)
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            // The limit is forwarded as given, with no range check on this side.
            _interfaceProxy.setCalibrationAgeLimit(calibrationAgeLimit);
        }
        /// <summary>
        /// Native callback for tilt updates; it queues managed event args on EventInvokeQueue
        /// rather than invoking EventHandler directly.
        /// </summary>
        private class TiltValuesListener : ITiltValuesListenerProxy, IListenerBridge<TiltValuesChangedEventArgs>
        {
            public IEventInvokeQueue<TiltValuesChangedEventArgs> EventInvokeQueue { get; set; }
            public EventHandler<TiltValuesChangedEventArgs> EventHandler { get; set; }

            public override void onTiltValuesUpdate(TiltValuesUpdateProxy tiltValueUpdate)
            {
                var tiltValues = tiltValueUpdate.getTiltValues();                
                // With no queue assigned the update is dropped, since the null-conditional call
                // skips Enqueue.
                EventInvokeQueue?.Enqueue(new TiltValuesChangedEventArgs(new TiltValues()
                {
                    X = tiltValues.getX(),
                    Y = tiltValues.getY()
                }));
            }
        }

        private class ElectronicBubbleStateListener : IElectronicBubbleStateListenerProxy, IListenerBridge<ElectronicBubbleStateChangedEventArgs>
        {
            public IEventInvokeQueue<ElectronicBubbleStateChangedEventArgs> EventInvokeQueue { get; set; }
            public EventHandler<ElectronicBubbleStateChangedEventArgs> EventHandler { get; set; }

            public override void onElectronicBubbleStateUpdate(ElectronicBubbleStateUpdateProxy electronicBubbleStateUpdate)
            {                
                // Each native state update is mapped to MotionSensorState through the same map the
                // constructor and ElectronicBubbleState use, then queued; it is dropped if
                // EventInvokeQueue is null.
                EventInvokeQueue?.Enqueue(new ElectronicBubbleStateChangedEventArgs(MotionSensorStateMap.Map.MapValueToKey(electronicBubbleStateUpdate.getElectronicBubbleState())));
            }
        }
    }
}
