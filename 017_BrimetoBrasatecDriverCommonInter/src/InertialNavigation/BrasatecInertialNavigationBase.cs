/*
 * Fixes the interface type of the inertial navigation feature and leaves everything else to each
 * driver: mode selection, calibration age, IMU state, and starting and stopping IMU data streaming
 * with its three change events.
 */
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.Interfaces.Gnss.ElectronicBubble;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.InertialNavigation;
using System;
using System.Collections.Generic;
using System.Linq;


namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.InertialNavigation
{
    /// <summary>
    /// Abstract base class of the feature's implementations in the drivers.
    /// </summary>
    public abstract class BrasatecInertialNavigationBase : IBrasatecInertialNavigation
    {
        /// <summary>
        /// Reports the feature as IBrasatecInertialNavigation; a new InterfaceType object is made
        /// on every read.
        /// </summary>
        public InterfaceType InterfaceType
        {
            get { return new InterfaceType<IBrasatecInertialNavigation>(); }
        }

        public abstract InertialNavigationMode GetInertialNavigationMode();

        public abstract IEnumerable<InertialNavigationMode> ListSupportedInertialNavigationModes();

        public abstract void SetInertialNavigationMode(InertialNavigationMode mode);

        public abstract CalibrationAgeInformation GetCalibrationAgeInformation();

        /// <summary>
        /// No range or unit is enforced here; any checking of the limit belongs to the driver's
        /// override.
        /// </summary>
        public abstract void SetCalibrationAgeLimit(int calibrationAgeLimit);

        public abstract event EventHandler<StreamingStateChangedEventArgs> StreamingStateChanged;

        public abstract event EventHandler<ImuStateChangedEventArgs> ImuStateChanged;

        public abstract event EventHandler<ImuDataChangedEventArgs> ImuDataChanged;

        public abstract StreamingState StreamingState { get; }

        public abstract MotionSensorState ImuState { get; }

        /// <summary>
        /// Returns an ImuData whose values cannot be changed after construction, so callers can
        /// keep it as a snapshot.
        /// </summary>
        public abstract ImuData GetImuData();

        public abstract void StartStreamingImuData();

        public abstract void StopStreamingImuData();
    }
}
