/*
 * Declares the electronic bubble contract. Tilt values are read once with GetTiltValues, or
 * streamed between StartStreamingTiltValues (optionally at a PositionRate) and
 * StopStreamingTiltValues, with StreamingState and TiltValuesChanged covering the stream. The
 * sensor condition, the calibration age and the calibration age limit are read and set alongside.
 */
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.ElectronicBubble;
using System;
using System.Collections.Generic;


namespace Brimeto.Brasatec.Interfaces.Gnss.ElectronicBubble
{
    using ElectronicBubbleStateChangedEventArgs = Brimeto.Brasatec.Interfaces.Gnss.MotionSensors.ElectronicBubbleStateChangedEventArgs;
    /// <summary>
    /// The public interface of the feature; the driver's implementation comes through the sensor.
    /// </summary>
    public interface IBrasatecElectronicBubble : IBrasatecInterface
    {
        StreamingState StreamingState { get; }

        TiltValues GetTiltValues();

        void StartStreamingTiltValues();

        void StartStreamingTiltValues(PositionRate tiltRate);

        /// <summary>
        /// The alias above makes this payload the MotionSensors class holding a MotionSensorState,
        /// not the same-named class that carries a SensorCommonState.
        /// </summary>
        event EventHandler<ElectronicBubbleStateChangedEventArgs> ElectronicBubbleStateChanged;

        event EventHandler<TiltValuesChangedEventArgs> TiltValuesChanged;

        MotionSensorState ElectronicBubbleState { get; }

        void StopStreamingTiltValues();

        CalibrationAgeInformation GetCalibrationAgeInformation();

        void SetCalibrationAgeLimit(int calibrationAgeLimit);
    }
}
