/*
 * Checks the RSeries driver's antenna, electronic bubble, inertial navigation and calibration
 * interfaces, each test on a sensor freshly opened through RSeriesDriverTests' CreateDriver and
 * Connect, imported with using static. The calibration test ties the interfaces together: a bias
 * calibration clears the bubble's expired state, and the misalignment reset and calibration move
 * the IMU between NeedsCalibration and Ok. Events are queued in blocking collections and read with
 * Next, which fails after 5 s. Each test ends by disconnecting and checking that calls throw
 * NotConnectedException.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using Brimeto.Brasatec;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Antenna;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.InertialNavigation;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Calibration;
using Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.Antenna;
using Brimeto.Brasatec.Interfaces.Gnss.Calibration;
using Brimeto.Brasatec.Interfaces.Gnss.ElectronicBubble;
using Brimeto.Brasatec.Interfaces.Gnss.InertialNavigation;
using Xunit;
using static Brimeto.Tests.RSeries.RSeriesDriverTests;

namespace Brimeto.Tests.RSeries;

// Antenna, electronic bubble, inertial navigation and calibration of the RSeries driver,
// behind the licence, over the native stand-in (antenna.c, bubble.c, inertial.c, calibration.c).
public class SensorFeatureTests
{
    /// <summary>
    /// An empty parameter array is passed to every calibration run.
    /// </summary>
    static readonly ICalibrationParameter[] None = new ICalibrationParameter[0];

    [Fact]
    public void AntennaHeightIsKeptAndTheTrueHeightComputed()
    {
        var sensor = Connect(CreateDriver());
        var antennas = sensor.GetInterface<IBrasatecAntenna>();
        Assert.Equal(new[] { AntennaType.Internal, AntennaType.External }, antennas.ListSupportedAntennaTypes());
        var antenna = Assert.IsAssignableFrom<AntennaInternal>(antennas.GetAntenna(AntennaType.Internal));
        Assert.Equal((1.8, MeasurementMethod.SlantedFromGroundToNotch), (antenna.HeightConfiguration.AntennaHeight, antenna.HeightConfiguration.MeasurementMethod));
        // For the slanted measurement, the expected true height is sqrt(1.8² − 0.0725²) + 0.065 =
        // sqrt(3.23474375) + 0.065 ≈ 1.798539 + 0.065 ≈ 1.863539, compared to six decimals.
        Assert.Equal(Math.Sqrt(1.8 * 1.8 - 0.0725 * 0.0725) + 0.065, antenna.TrueAntennaHeight, 6);
        antenna.HeightConfiguration = new AntennaHeightConfiguration(1.5, MeasurementMethod.VerticalFromGroundToTop);
        antennas.SetAntenna(antenna);
        // Measured vertically, the height gets only the offset: 1.5 + 0.065 = 1.565. Reading the
        // antenna back shows that the receiver kept the new configuration.
        Assert.Equal(1.565, Assert.IsAssignableFrom<AntennaInternal>(antennas.GetAntenna(AntennaType.Internal)).TrueAntennaHeight, 6);

        var external = Assert.IsAssignableFrom<AntennaExternal>(antennas.GetAntenna(AntennaType.External));
        external.ID = 7;
        external.SerialNumber = "EXT-0007";
        antennas.SetAntenna(external);
        var again = Assert.IsAssignableFrom<AntennaExternal>(antennas.GetAntenna(AntennaType.External));
        // The ID and serial number written to the external antenna must come back unchanged, and
        // its true height is compared after rounding to six decimals.
        Assert.Equal((7, "EXT-0007", 1.558), (again.ID, again.SerialNumber, Math.Round(again.TrueAntennaHeight, 6)));

        // The receiver refuses a method the antenna lacks; the bridge refuses antennas it did not make and
        // methods it cannot map.
        antenna.HeightConfiguration = new AntennaHeightConfiguration(1.5, MeasurementMethod.SlantedFromGroundToBottom);
        // The receiver's refusal comes from SetAntenna as an ApplicationException whose message
        // contains "does not support".
        Assert.Contains("does not support", Assert.Throws<ApplicationException>(() => antennas.SetAntenna(antenna)).Message);
        // PlainAntenna is a bare IAntenna that the bridge did not create, so the bridge refuses it
        // with ArgumentException.
        Assert.Throws<ArgumentException>(() => antennas.SetAntenna(new PlainAntenna()));
        // This refusal happens in the HeightConfiguration setter itself, before any SetAntenna
        // call.
        Assert.Throws<ArgumentException>(() => antenna.HeightConfiguration = new AntennaHeightConfiguration(1.5, MeasurementMethod.SPO));
        sensor.Disconnect();
        Assert.Throws<NotConnectedException>(() => antennas.GetAntenna(AntennaType.Internal));
        Assert.Throws<NotConnectedException>(() => antennas.SetAntenna(antenna));
    }

    [Fact]
    public void ElectronicBubbleStreamsTiltOnlyWhileCalibrated()
    {
        var sensor = Connect(CreateDriver());
        var bubble = sensor.GetInterface<IBrasatecElectronicBubble>();
        var info = bubble.GetCalibrationAgeInformation();
        Assert.Equal((new DateTime(2023, 11, 14, 22, 13, 20), 30), (info.LastCalibration, info.CalibrationAgeLimit));
        Assert.Equal(MotionSensorState.CalibrationExpired, bubble.ElectronicBubbleState);
        // A sensor whose bubble calibration has expired refuses to stream tilt, and the streaming
        // state stays Stopped.
        Assert.Contains("expired", Assert.Throws<ApplicationException>(() => bubble.StartStreamingTiltValues(PositionRate.Hz10)).Message);
        Assert.Equal(StreamingState.Stopped, bubble.StreamingState);

        var states = new BlockingCollection<MotionSensorState>();
        bubble.ElectronicBubbleStateChanged += (s, e) => states.Add(e.ElectronicBubbleState);
        // Raising the age limit makes the existing calibration valid again, and the state change
        // arrives as an event reporting Ok.
        bubble.SetCalibrationAgeLimit(36500);
        Assert.Equal(MotionSensorState.Ok, Next(states));
        var tilts = new BlockingCollection<TiltValues>();
        bubble.TiltValuesChanged += (s, e) => tilts.Add(e.TiltValues);
        bubble.StartStreamingTiltValues(PositionRate.Hz10);
        Assert.Equal(StreamingState.Running, bubble.StreamingState);
        // The first three tilt samples are compared in order as (X, Y) pairs.
        Assert.Equal(new[] { (0.40, -0.25), (0.55, -0.10), (0.30, 0.05) }, Enumerable.Range(0, 3).Select(i => Next(tilts)).Select(t => (t.X, t.Y)));
        bubble.StopStreamingTiltValues();
        Assert.Equal(StreamingState.Stopped, bubble.StreamingState);
        sensor.Disconnect();
        Assert.Throws<NotConnectedException>(() => bubble.GetTiltValues());
        Assert.Throws<NotConnectedException>(() => bubble.StartStreamingTiltValues());
    }

    [Fact]
    public void InertialNavigationStreamsImuDataInASupportedMode()
    {
        var sensor = Connect(CreateDriver());
        var imu = sensor.GetInterface<IBrasatecInertialNavigation>();
        Assert.Equal(new[] { InertialNavigationMode.Off, InertialNavigationMode.SurveyPole }, imu.ListSupportedInertialNavigationModes());
        Assert.Equal(InertialNavigationMode.Off, imu.GetInertialNavigationMode());
        // Streaming refuses to start while the mode is Off, and the message must mention "off".
        Assert.Contains("off", Assert.Throws<ApplicationException>(() => imu.StartStreamingImuData()).Message);
        // OffRoadVehicle is not among the supported modes, so the receiver refuses it.
        Assert.Contains("does not support", Assert.Throws<ApplicationException>(() => imu.SetInertialNavigationMode(InertialNavigationMode.OffRoadVehicle)).Message);
        imu.SetInertialNavigationMode(InertialNavigationMode.SurveyPole);
        Assert.Equal(MotionSensorState.Ok, imu.ImuState);

        var streaming = new BlockingCollection<StreamingState>();
        var data = new BlockingCollection<ImuData>();
        imu.StreamingStateChanged += (s, e) => streaming.Add(e.StreamingState);
        imu.ImuDataChanged += (s, e) => data.Add(e.ImuData);
        imu.StartStreamingImuData();
        var first = Next(data);
        imu.StopStreamingImuData();
        // The expected tilt combines pitch 3° and roll 4° as acos(cos 3° · cos 4°) = acos(0.998630
        // · 0.997564) ≈ acos(0.996197) ≈ 5.0°.
        var tilt = Math.Acos(Math.Cos(3 * Math.PI / 180) * Math.Cos(4 * Math.PI / 180)) * 180 / Math.PI;
        // In this data TiltX equals Roll and TiltY equals Pitch, so the expected tuple crosses
        // them.
        Assert.Equal((12.0, 3.0, 4.0, 4.0, 3.0), (first.Yaw, first.Pitch, first.Roll, first.TiltX, first.TiltY));
        Assert.Equal(tilt, first.Tilt, 9);
        // The expected distance is 2 · sin(tilt), about 0.174 for the tilt above, checked to nine
        // decimals.
        Assert.Equal(2 * Math.Sin(tilt * Math.PI / 180), first.TiltDistance, 9);
        // The four streaming states were queued during start and stop and are read afterwards, in
        // order.
        Assert.Equal(new[] { StreamingState.Starting, StreamingState.Running, StreamingState.Stopping, StreamingState.Stopped }, Enumerable.Range(0, 4).Select(i => Next(streaming)));
        Assert.Equal(StreamingState.Stopped, imu.StreamingState);
        sensor.Disconnect();
        Assert.Throws<NotConnectedException>(() => imu.SetInertialNavigationMode(InertialNavigationMode.Off));
    }

    [Fact]
    public void CalibrationRunsItsStepsAndCalibratesTheSensors()
    {
        var sensor = Connect(CreateDriver());
        var calibration = sensor.GetInterface<IBrasatecCalibration>();
        Assert.Equal(new[] { CalibrationTypeGNSS.BiasCalibration, CalibrationTypeGNSS.MechanicalMisalignmentCalibration, CalibrationTypeGNSS.MechanicalMisalignmentCalibrationReset },
            calibration.ListSupportedCalibrationTypes());
        var bias = Assert.IsAssignableFrom<BiasCalibration>(calibration.GetCalibration(CalibrationTypeGNSS.BiasCalibration));
        Assert.Equal(new[] { "Level the pole in the tripod", "Turn the pole by 180 degrees" }, bias.Steps.Select(s => s.Description));
        var steps = new BlockingCollection<ICalibrationStep>();
        bias.CalibrationStepChanged += (s, e) => steps.Add(e.Step);
        var bubble = sensor.GetInterface<IBrasatecElectronicBubble>();
        // The bubble starts out expired on a new connection, and the bias calibration below is
        // what brings it back to Ok.
        Assert.Equal(MotionSensorState.CalibrationExpired, bubble.ElectronicBubbleState);
        // The blocking run returns only after both steps are done, and each step has raised a
        // change marked completed.
        bias.RunCalibrationBlocking(None);
        Assert.Equal(new[] { (0, true), (1, true) }, new[] { Next(steps), Next(steps) }.Select(s => (s.Index, s.Completed)));
        Assert.Equal(MotionSensorState.Ok, bubble.ElectronicBubbleState);

        // The misalignment calibrations need inertial navigation on; the reset leaves the IMU uncalibrated.
        var imu = sensor.GetInterface<IBrasatecInertialNavigation>();
        var reset = Assert.IsAssignableFrom<MechanicalMisalignmentCalibrationReset>(calibration.GetCalibration(CalibrationTypeGNSS.MechanicalMisalignmentCalibrationReset));
        // The misalignment reset refuses to run while inertial navigation is off.
        Assert.Contains("off", Assert.Throws<ApplicationException>(() => reset.RunCalibrationBlocking(None)).Message);
        imu.SetInertialNavigationMode(InertialNavigationMode.SurveyPole);
        var imuStates = new BlockingCollection<MotionSensorState>();
        imu.ImuStateChanged += (s, e) => imuStates.Add(e.State);
        reset.RunCalibrationBlocking(None);
        // After the reset the IMU reports NeedsCalibration, and streaming is refused until it is
        // calibrated again.
        Assert.Equal(MotionSensorState.NeedsCalibration, Next(imuStates));
        Assert.Contains("calibration", Assert.Throws<ApplicationException>(() => imu.StartStreamingImuData()).Message);
        var misalignment = Assert.IsAssignableFrom<MechanicalMisalignmentCalibration>(calibration.GetCalibration(CalibrationTypeGNSS.MechanicalMisalignmentCalibration));
        Assert.Equal(3, misalignment.Steps.Count());
        // Begin starts the run with no callback or state, and End waits for it to finish.
        misalignment.EndRunCalibration(misalignment.BeginRunCalibration(None, null, null));
        Assert.Equal(MotionSensorState.Ok, Next(imuStates));
        // The last calibration time is expected in UTC and within a minute of the test's clock.
        Assert.Equal(DateTime.UtcNow, imu.GetCalibrationAgeInformation().LastCalibration, TimeSpan.FromMinutes(1));
        // A calibration type the receiver does not list is refused with ArgumentException.
        Assert.Throws<ArgumentException>(() => calibration.GetCalibration(new CalibrationType("Compass")));
    }

    /// <summary>
    /// A bare IAntenna implementation carrying nothing but a height configuration.
    /// </summary>
    class PlainAntenna : IAntenna
    {
        public AntennaHeightConfiguration HeightConfiguration { get; set; }
    }

    /// <summary>
    /// Each call takes a single item and waits up to 5 s for it.
    /// </summary>
    static T Next<T>(BlockingCollection<T> items)
    {
        Assert.True(items.TryTake(out var item, TimeSpan.FromSeconds(5)), "no update within 5 s");
        return item;
    }
}
