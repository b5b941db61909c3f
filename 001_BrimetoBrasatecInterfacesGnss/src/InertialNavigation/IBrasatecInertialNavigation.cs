/*
 * Declares the inertial navigation contract. The navigation mode is read, set and listed among the
 * supported modes, and the calibration age is read and its limit set. Inertial unit data is read
 * on demand or streamed between StartStreamingImuData and StopStreamingImuData. Changes of
 * streaming state, unit state and data each have their own event, while StreamingState and
 * ImuState give the current values.
 */
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.InertialNavigation;
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.Interfaces.Gnss.ElectronicBubble;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.InertialNavigation;
using System;
using System.Collections.Generic;
using System.Linq;


namespace Brimeto.Brasatec.Interfaces.Gnss.InertialNavigation
{
    /// <summary>
    /// The public interface of the feature; the driver's implementation comes through the sensor.
    /// </summary>
    public interface IBrasatecInertialNavigation : IBrasatecInterface
    {
        InertialNavigationMode GetInertialNavigationMode();

        IEnumerable<InertialNavigationMode> ListSupportedInertialNavigationModes();

        void SetInertialNavigationMode(InertialNavigationMode mode);

        CalibrationAgeInformation GetCalibrationAgeInformation();

        void SetCalibrationAgeLimit(int calibrationAgeLimit);

        event EventHandler<StreamingStateChangedEventArgs> StreamingStateChanged;

        event EventHandler<ImuStateChangedEventArgs> ImuStateChanged;

        event EventHandler<ImuDataChangedEventArgs> ImuDataChanged;

        StreamingState StreamingState { get; }

        MotionSensorState ImuState { get; }

        ImuData GetImuData();

        void StartStreamingImuData();

        void StopStreamingImuData();
    }
}
