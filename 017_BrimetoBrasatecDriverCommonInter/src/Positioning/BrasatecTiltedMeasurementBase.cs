/*
 * Base for the drivers' tilted measurement feature: subclasses start and stop positioning, report
 * the tilt sensor calibration state, and raise the observation and streaming events.
 */
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;
using System;
using System.Collections.Generic;


namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Abstract base class of the feature's implementations in the drivers.
    /// </summary>
    public abstract class BrasatecTiltedMeasurementBase : IBrasatecTiltedMeasurementBeta
    {
        public InterfaceType InterfaceType
        {
            get { return new InterfaceType<IBrasatecTiltedMeasurementBeta>(); }
        }

        /// <summary>
        /// Anyone can read the streaming state, but only the class and its subclasses can set it,
        /// so the driver owns the state it reports.
        /// </summary>
        public StreamingState StreamingState { get; protected set; }

        public abstract event System.EventHandler<PositioningObservationEventArgs> NewPositioningObservations;

        public abstract event System.EventHandler<StreamingStateChangedEventArgs> StreamingStateChanged;

        public abstract TiltSensorCalibrationState GetTiltSensorCalibrationState();

        public abstract void StartPositioning();

        public abstract void StopPositioning();
    }
}
