/*
 * Declares the tilted measurement contract, shaped like IBrasatecPositioning and using the same
 * two event payload types. It differs in having a parameterless StartPositioning, a StreamingState
 * property that can be read directly, and a query for the tilt sensor calibration state.
 */
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning;
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;
using System;
using System.Collections.Generic;


namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// The public interface of the feature; the driver's implementation comes through the sensor.
    /// </summary>
    public interface IBrasatecTiltedMeasurementBeta : IBrasatecInterface
    {
        StreamingState StreamingState { get; }

        event System.EventHandler<PositioningObservationEventArgs> NewPositioningObservations;

        event System.EventHandler<StreamingStateChangedEventArgs> StreamingStateChanged;

        TiltSensorCalibrationState GetTiltSensorCalibrationState();

        void StartPositioning();

        void StopPositioning();
    }
}
