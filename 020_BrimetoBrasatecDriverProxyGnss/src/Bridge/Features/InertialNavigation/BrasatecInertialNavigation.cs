/*
 * Exposes a sensor's inertial navigation feature through the public abstract base. Each call goes
 * to a wrapped device interface, and mapping tables convert its proxy enums and data objects into
 * public types. The constructor requires a connected sensor, fetches the wrapped interface from
 * the supplied interface proxy and builds three listener bridge containers, one per event. Device
 * callbacks reach nested listener classes, which convert the payload and push it onto an event
 * queue; event subscriptions are forwarded to the containers. Mode reads and changes,
 * calibration-limit changes and streaming start and stop are serialized on one lock object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.InertialNavigation;
using Brimeto.Brasatec.Interfaces.Gnss.ElectronicBubble;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Common.Bridge.Features;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.InertialNavigation;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.InertialNavigation
{
    class BrasatecInertialNavigation : BrasatecInertialNavigationBase
    {
        #region Nested Types

        /// <summary>
        /// Two-way table between the public mode enum and the proxy mode enum; Map converts in both
        /// directions, for example SurveyPole to INM_SurveyPole when setting and back again when
        /// reading.
        /// </summary>
        internal class InertialNavigationModeMap : MappingTable<InertialNavigationModeMap, InertialNavigationMode, InertialNavigationModeProxy>
        {
            protected override void Fill()
            {
                Add(InertialNavigationMode.Off, InertialNavigationModeProxy.INM_Off);
                Add(InertialNavigationMode.SurveyPole, InertialNavigationModeProxy.INM_SurveyPole);
                Add(InertialNavigationMode.OffRoadVehicle, InertialNavigationModeProxy.INM_OffRoadVehicle);
            }
        }
        private class ImuDataListener :
          IInertialNavigationImuDataListenerProxy,
          IListenerBridge<ImuDataChangedEventArgs>
        {
            public IEventInvokeQueue<ImuDataChangedEventArgs> EventInvokeQueue { get; set; }

            public EventHandler<ImuDataChangedEventArgs> EventHandler { get; set; } 

            /// <summary>
            /// Copies the seven proxy readings (yaw, pitch, roll, tilt X, tilt Y, tilt and tilt
            /// distance) into a new ImuData in that constructor order; if no event queue has been
            /// assigned, the update is dropped by the null-conditional call.
            /// </summary>
            public override void onImuDataUpdate(InertialNavigationImuDataUpdateProxy imuDataUpdate)
            {
                InertialNavigationImuDataProxy imuDataProxy = imuDataUpdate.getInertialNavigationImuData();
                EventInvokeQueue?.Enqueue(new ImuDataChangedEventArgs(new ImuData(imuDataProxy.GetYaw(),
                                                                                     imuDataProxy.GetPitch(),
                                                                                     imuDataProxy.GetRoll(),
                                                                                     imuDataProxy.GetTiltX(),
                                                                                     imuDataProxy.GetTiltY(),
                                                                                     imuDataProxy.GetTilt(),
                                                                                     imuDataProxy.GetTiltDistance())));
            }
        }

        /// <summary>
        /// Receives IMU state callbacks and queues the state, mapped from its proxy value through
        /// MotionSensorStateMap, as an ImuStateChangedEventArgs; nothing is queued while
        /// EventInvokeQueue is null.
        /// </summary>
        private class ImuStateListener :
          IInertialNavigationImuStateListenerProxy,
          IListenerBridge<ImuStateChangedEventArgs>
        {
            public IEventInvokeQueue<ImuStateChangedEventArgs> EventInvokeQueue { get; set; }

            public EventHandler<ImuStateChangedEventArgs> EventHandler { get; set; } 

            public override void onImuStateUpdate(InertialNavigationImuStateUpdateProxy imuStateUpdate)
            {
                EventInvokeQueue?.Enqueue(new ImuStateChangedEventArgs(MotionSensorStateMap.Map.MapValueToKey(imuStateUpdate.getInertialNavigationImuState())));
            }
        }

        #endregion

        #region Features

        private readonly ProxyGnssSensor _proxySensor;
        /// <summary>
        /// Inertial navigation interface obtained once in the constructor; every device call and
        /// listener registration in this class goes through it.
        /// </summary>
        private readonly IBrasatecInertialNavigationProxy _interface;

        public BrasatecInertialNavigation(ProxyGnssSensor proxySensor, IBrasatecInterfaceProxy interfaceProxy)
        {
            _sychronizationObject = new object();

            _proxySensor = proxySensor;

            // A disconnected sensor aborts construction with NotConnectedException before the
            // interface is fetched or any listener container is built.
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            _interface = IBrasatecInertialNavigationProxy.getBrasatecInertialNavigation(interfaceProxy);


            // Each container gets the sensor plus the interface's add and remove listener methods,
            // so subscribing to an event can register a listener of the given nested type with the
            // device and unsubscribing can remove it.
            _streamingStateListenerBridgeContainer = new ListenerBridgeContainer<StreamingStateChangedEventArgs, StreamingStateListener>(_proxySensor, _interface.addStreamingStateChangedListener, _interface.removeStreamingStateChangedListener);
            _imuDataListenerBridgeContainer = new ListenerBridgeContainer<ImuDataChangedEventArgs, ImuDataListener>(_proxySensor, _interface.addImuDataListener, _interface.removeImuDataListener);
            _imuStateListenerBridgeContainer = new ListenerBridgeContainer<ImuStateChangedEventArgs, ImuStateListener>(_proxySensor, _interface.addImuStateListener, _interface.removeImuStateListener);
        }

        #endregion
        /// <summary>
        /// Shared lock for the mode getter and setter, SetCalibrationAgeLimit and the streaming
        /// start and stop calls; there the connection check runs inside the lock, so check and
        /// device call happen as one step relative to the other locked calls.
        /// </summary>
        private readonly object _sychronizationObject;

        public override InertialNavigationMode GetInertialNavigationMode()
        {
            lock (_sychronizationObject)
            {
                if (_proxySensor.ConnectionState != ConnectionState.Connected)
                {
                    throw new NotConnectedException();
                }

                InertialNavigationModeProxy inertialNavigationModeProxy = _interface.getInertialNavigationMode();
                // Translates the device's proxy mode back to the public enum; for example,
                // INM_OffRoadVehicle becomes OffRoadVehicle.
                return InertialNavigationModeMap.Map.MapValueToKey(inertialNavigationModeProxy);
            }
        }

        public override IEnumerable<InertialNavigationMode> ListSupportedInertialNavigationModes()
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            // The device list is fetched immediately, but Select is lazy: each proxy mode is
            // mapped only when the caller enumerates the result, so any exception from the mapping
            // appears during enumeration rather than here.
            return
                _interface.listSupportedInertialNavigationModes()
                  .Select(modeProxy => InertialNavigationModeMap.Map.MapValueToKey(modeProxy));
        }

        public override void SetInertialNavigationMode(InertialNavigationMode mode)
        {
            lock (_sychronizationObject)
            {
                if (_proxySensor.ConnectionState != ConnectionState.Connected)
                {
                    throw new NotConnectedException();
                }

                // Maps the public mode to its proxy value before sending it; for example, Off
                // becomes INM_Off.
                InertialNavigationModeProxy inertialNavigationModeProxy = InertialNavigationModeMap.Map.MapKeyToValue(mode);
                _interface.setInertialNavigationMode(inertialNavigationModeProxy);
            }
        }

        public override CalibrationAgeInformation GetCalibrationAgeInformation()
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            CalibrationAgeInformationProxy calibrationAgeInformationProxy = _interface.getCalibrationAgeInformation();
            // The device reports the last calibration as seconds counted from this base, so 3600
            // yields one hour past it; the resulting DateTime has Kind Unspecified, and the age
            // limit is passed through unconverted.
            DateTime baseDateTime = new DateTime(1970, 1, 1);
            return new CalibrationAgeInformation(baseDateTime.AddSeconds(calibrationAgeInformationProxy.getLastCalibration()),
                                                 calibrationAgeInformationProxy.getCalibrationAgeLimit());
        }

        public override void SetCalibrationAgeLimit(int calibrationAgeLimit)
        {
            lock (_sychronizationObject)
            {
                if (_proxySensor.ConnectionState != ConnectionState.Connected)
                {
                    throw new NotConnectedException();
                }
                _interface.setCalibrationAgeLimit(calibrationAgeLimit);
            }
        }

        #region Event

        /// <summary>
        /// Adding and removing handlers is delegated to the container built in the constructor;
        /// there is no backing delegate field.
        /// </summary>
        public override event EventHandler<StreamingStateChangedEventArgs> StreamingStateChanged
        {
            add => _streamingStateListenerBridgeContainer.Add(value);
            remove => _streamingStateListenerBridgeContainer.Remove(value);
        }
        private ListenerBridgeContainer<StreamingStateChangedEventArgs, StreamingStateListener> _streamingStateListenerBridgeContainer;

        public override event EventHandler<ImuStateChangedEventArgs> ImuStateChanged
        {
            add => _imuStateListenerBridgeContainer.Add(value);
            remove => _imuStateListenerBridgeContainer.Remove(value);
        }
        private ListenerBridgeContainer<ImuStateChangedEventArgs, ImuStateListener> _imuStateListenerBridgeContainer;

        public override event EventHandler<ImuDataChangedEventArgs> ImuDataChanged
        {
            add => _imuDataListenerBridgeContainer.Add(value);
            remove => _imuDataListenerBridgeContainer.Remove(value);
        }
        private ListenerBridgeContainer<ImuDataChangedEventArgs, ImuDataListener> _imuDataListenerBridgeContainer;

        #endregion


        public override StreamingState StreamingState
        {
            get
            {
                if (_proxySensor.ConnectionState != ConnectionState.Connected)
                {
                    throw new NotConnectedException();
                }

                StreamingStateProxy streamingStateProxy = _interface.getStreamingState();
                // Uses the streaming state map defined on StreamingStateListener to turn the proxy
                // state into the public enum.
                return StreamingStateListener.StreamingStateMap.Map.MapValueToKey(streamingStateProxy);
            }
        }

        public override MotionSensorState ImuState
        {
            get
            {
                if (_proxySensor.ConnectionState != ConnectionState.Connected)
                {
                    throw new NotConnectedException();
                }

                MotionSensorStateProxy motionSensorStateProxy = _interface.getImuState();
                return MotionSensorStateMap.Map.MapValueToKey(motionSensorStateProxy);
            }
        }

        /// <summary>
        /// Reads one IMU sample on demand and builds ImuData in the same field order as
        /// ImuDataListener, without a connection check or the lock.
        /// </summary>
        public override ImuData GetImuData()
        {
            InertialNavigationImuDataProxy imuDataProxy = _interface.getImuData();
            return new ImuData(imuDataProxy.GetYaw(), imuDataProxy.GetPitch(), imuDataProxy.GetRoll(), imuDataProxy.GetTiltX(), imuDataProxy.GetTiltY(), imuDataProxy.GetTilt(), imuDataProxy.GetTiltDistance());
        }

        /// <summary>
        /// Asks the device to start the IMU data stream under the shared lock, so the call cannot
        /// interleave with StopStreamingImuData or a mode change.
        /// </summary>
        public override void StartStreamingImuData()
        {
            lock (_sychronizationObject)
            {
                if (_proxySensor.ConnectionState != ConnectionState.Connected)
                {
                    throw new NotConnectedException();
                }
                _interface.startStreamingImuData();
            }
        }

        /// <summary>
        /// Like the start call, this throws NotConnectedException when the sensor is disconnected,
        /// whether or not a stream is running.
        /// </summary>
        public override void StopStreamingImuData()
        {
            lock (_sychronizationObject)
            {
                if (_proxySensor.ConnectionState != ConnectionState.Connected)
                {
                    throw new NotConnectedException();
                }
                _interface.stopStreamingImuData();
            }
        }
    }
}
