/*
 * Base for the electronic bubble feature. It reports its interface type, keeps the state passed at
 * construction for subclasses, and holds the streaming state that only subclasses can set. Reading
 * tilt values, streaming them, raising the state and tilt events, and calibration age are all left
 * to the driver.
 */
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.ElectronicBubble;
using ElectronicBubbleStateChangedEventArgs = Brimeto.Brasatec.Interfaces.Gnss.MotionSensors.ElectronicBubbleStateChangedEventArgs;
using System;
using System.Collections.Generic;


namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss
{
    /// <summary>
    /// Abstract base class of the feature's implementations in the drivers.
    /// </summary>
    public abstract class BrasatecElectronicBubbleBase : IBrasatecElectronicBubble
    {
        public InterfaceType InterfaceType
        {
            get { return new InterfaceType<IBrasatecElectronicBubble>(); }
        }

        /// <summary>
        /// Only subclasses can construct the feature. The given state is stored once and is
        /// read-only afterwards.
        /// </summary>
        protected BrasatecElectronicBubbleBase(MotionSensorState defaultState)
        {
            DefaultElectronicBubbleState = defaultState;
        }

        /// <summary>
        /// The state the sensor reported when the feature was made.
        /// </summary>
        protected MotionSensorState DefaultElectronicBubbleState { get; private set; }

        /// <summary>
        /// Until a subclass sets it, this holds the default value of StreamingState.
        /// </summary>
        public StreamingState StreamingState { get; protected set; }

        public abstract TiltValues GetTiltValues();

        public abstract void StartStreamingTiltValues();

        public abstract void StartStreamingTiltValues(PositionRate tiltRate);

        /// <summary>
        /// The events are abstract, so each subclass decides how handlers are stored and raised.
        /// </summary>
        public abstract event EventHandler<ElectronicBubbleStateChangedEventArgs> ElectronicBubbleStateChanged;

        public abstract event EventHandler<TiltValuesChangedEventArgs> TiltValuesChanged;

        public abstract MotionSensorState ElectronicBubbleState { get; }

        public abstract void StopStreamingTiltValues();

        public abstract CalibrationAgeInformation GetCalibrationAgeInformation();

        public abstract void SetCalibrationAgeLimit(int calibrationAgeLimit);
    }
}
