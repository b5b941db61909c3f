/*
 * Exercises the Catalyst GNSS driver end to end through a CatalystHost, which pairs a sensor and
 * its driver with a receiver service whose recorded requests, GNSS running flag and position rate
 * the tests can read. Each test builds its own host in a using block, so the host is disposed even
 * when an assertion fails. Most tests call ConnectBehindLicence to reach the Connected state,
 * because Connect itself refuses the test licence. The tests cover the licence refusal, connect
 * and disconnect, position delivery at a chosen rate, antenna height handling and datum
 * transformation between reference frames. Several checks read non-public members through
 * reflection. Because of the xUnit collection, these tests do not run in parallel with each other.
 */
using Xunit;
using System.Collections.Concurrent;
using System.Reflection;
using Android.App;
using Brimeto.Brasatec;
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Antenna;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.SensorProperties;
using Brimeto.Brasatec.DriverManagement;
using Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.Antenna;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;
using Brimeto.Brasatec.Interfaces.SensorProperties;
using Brimeto.ITRF;
using com.brimeto.bluebottle.remoteapi.protocolbuffers;

namespace Brimeto.Tests.Catalyst;

// Through CatalystDriver/CatalystSensor and the receiver service stand-in (stubs/ReceiverService).
[Collection("Catalyst receiver")]
public class CatalystTests
{
    // The test's own licence, listing the Catalyst driver and GNSS advanced (datum transformations); the Catalyst sensor takes only V2 licences, so its Connect refuses it.
    internal static IApplicationLicense Licence() => new CatalystLicence();

    /// <summary>
    /// Allows exactly two model names, matched as case-sensitive constant patterns, so any other
    /// name or casing is refused.
    /// </summary>
    class CatalystLicence : IApplicationLicense
    {
        public string ApplicationId => "CATALYST-TESTS";
        public string HostSerialNumber => string.Empty;
        public bool IsSensorDriverAllowed(string sensorModel) => sensorModel is "BrimetoCatalyst" or "GNSSAdvanced";
    }

    [Fact]
    public void ConnectRefusesWithoutLicenceAndTheServiceLicenceCheckLeavesTheSensorUnlicensed()
    {
        using var host = new CatalystHost(Licence());
        // Connect must throw before any request reaches the receiver, which is why the state stays
        // Disconnected and the request list stays empty.
        var refused = Assert.Throws<LicenseException>(() => host.Sensor.Connect(CatalystHost.Settings(Application.Context)));
        Assert.Equal("Invalid license.", refused.Message);
        Assert.Equal(ConnectionState.Disconnected, host.Sensor.ConnectionState);
        Assert.Empty(host.Receiver.Requests);

        // Behind that step, the service's own licence check refuses whatever token it gets.
        host.BindBehindLicence();
        // Once the service is bound, ValidateCredentials answers false for any token; the sensor
        // then moves to Unlicensed and the receiver records the licence-check request.
        Assert.False((bool) host.Sensor.Call("ValidateCredentials", "token"));
        Assert.Equal(ConnectionState.Unlicensed, host.Sensor.ConnectionState);
        Assert.Contains(ServiceMethodID.MethodCheckLicense, host.Receiver.Requests);
        // WaitForConnection is invoked reflectively, so its LicenseException arrives wrapped in a
        // TargetInvocationException and is unwrapped through InnerException.
        var e = Assert.Throws<TargetInvocationException>(() => CatalystHost.Get(host.Sensor, "connector").Call("WaitForConnection"));
        Assert.Equal("Invalid License detected", Assert.IsType<LicenseException>(e.InnerException).Message);
    }

    [Fact]
    public void ConnectRegistersStartsAndReadsSensorPropertiesThenDisconnects()
    {
        using var host = new CatalystHost(Licence());
        host.ConnectBehindLicence();
        // The later GetInterface calls rely on this connected state: after Disconnect, the same
        // call throws NotConnectedException.
        Assert.Equal(ConnectionState.Connected, host.Sensor.ConnectionState);
        Assert.True(host.Receiver.GnssRunning);
        var properties = host.Sensor.GetInterface<IBrasatecSensorProperties>();
        // The property list is non-public, so it is read by reflection and materialised once so
        // the assertions can index it.
        var values = ((IEnumerable<ISensorProperty>) properties.GetType().GetProperty("Properties", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(properties)).ToList();
        // Only the first four entries are compared, in order, by their ToString form; entries
        // after the fifth are not checked.
        Assert.Equal(new[] { "Name: Catalyst", "FirmwareVersion: 5.20.1", "Model: DA2", "SerialNumber: 5934F00123" }, values.Take(4).Select(p => p.ToString()));
        // The fifth entry must be of the channel-count property type, and its value is compared as
        // a number rather than as text.
        Assert.Equal(336, Assert.IsType<SensorNumberOfChannelsProperty>(values[4]).Value);

        host.Sensor.Disconnect();
        Assert.Equal(ConnectionState.Disconnected, host.Sensor.ConnectionState);
        // Disconnect stops GNSS, and the stop request must be the last one the receiver recorded.
        Assert.False(host.Receiver.GnssRunning);
        Assert.Equal(ServiceMethodID.MethodStopGnss, host.Receiver.Requests.Last());
        Assert.Throws<NotConnectedException>(() => host.Sensor.GetInterface<IBrasatecPositioning>());
        // A second Disconnect on an already disconnected sensor is not a no-op: it throws
        // OperationNotSupportedException.
        Assert.Throws<OperationNotSupportedException>(() => host.Sensor.Disconnect());

        // The unbound service was destroyed with its registrations: the same sensor connects again.
        host.ConnectBehindLicence();
        Assert.Equal(ConnectionState.Connected, host.Sensor.ConnectionState);
    }

    [Fact]
    public void PositionsReachPositioningAtTheRequestedRate()
    {
        using var host = new CatalystHost(Licence());
        host.ConnectBehindLicence();
        var positioning = (BrasatecPositioningBase) host.Sensor.GetInterface<IBrasatecPositioning>();
        // The handler may run on any thread; the blocking queue hands each container to the loop
        // below, which waits for it with a timeout.
        var received = new BlockingCollection<ObservationContainer>();
        positioning.NewPositioningObservations += (s, e) => received.Add((ObservationContainer) e.Observations);
        var rate = (PositioningParameterRate) positioning.CreatePositioningParameter(PositioningParameterType.PositionRate);
        rate.Rate = PositionRate.Hz10;
        positioning.StartPositioning(new PositioningSettings(rate));
        // The chosen PositionRate.Hz10 must reach the receiver as the number 10.
        Assert.Equal(10, host.Receiver.PositionRate);

        var latitudes = new List<double>();
        for (int i = 0; i < 3; i++)
        {
            // Three containers are taken in turn, and each TryTake fails the test if nothing
            // arrives within 5000 ms.
            Assert.True(received.TryTake(out var observations, 5000), "no position arrived");
            var coordinates = observations.GetObservation(ObservationType.Coordinate).Coordinates;
            latitudes.Add(coordinates.Latitude);
            // Longitude only has to lie within 1e-5 degrees of the expected value; the failure
            // message carries both coordinates.
            Assert.True(Math.Abs(9.18021 - coordinates.Longitude) < 1e-5, coordinates.Latitude + " " + coordinates.Longitude);
            Assert.Equal(SolutionType.Autonomous, observations.GetObservation(ObservationType.SolutionType).SolutionType);
            var frame = observations.GetObservation(ObservationType.ReferenceSystem).ReferenceSystem;
            // The epoch is rounded to four decimals so that a fractional-year value compares
            // exactly inside the tuple with the frame id.
            Assert.Equal((19, 2024.1038), (frame.Id, Math.Round(frame.Epoch, 4))); // ITRF2014 on 8 February 2024
        }
        // Assert.Subset requires every collected latitude to be one of the three listed values;
        // repeats collapse in the set, so the three reads need not differ.
        Assert.Subset(new HashSet<double> { 48.7801231, 48.7801236, 48.7801240 }, latitudes.ToHashSet());
        // The parameter factory builds PositionRate parameters but throws ArgumentException for
        // MotionState.
        Assert.Throws<ArgumentException>(() => positioning.CreatePositioningParameter(PositioningParameterType.MotionState));
    }

    [Fact]
    public void AntennaProfileAndMeasurementMethods()
    {
        using var host = new CatalystHost(Licence());
        host.ConnectBehindLicence();
        var antennas = (BrasatecAntennaBase) host.Sensor.GetInterface<IBrasatecAntenna>();
        // Only an internal antenna is offered; its id and serial are compared as one tuple, and
        // its default measurement method is the antenna phase centre.
        var antenna = Assert.IsType<AntennaInternal>(antennas.GetAntenna(AntennaType.Internal));
        Assert.Equal((566, "5934F00123"), (antenna.ID, antenna.SerialNumber));
        Assert.Equal(MeasurementMethod.AntennaPhaseCenter, antenna.HeightConfiguration.MeasurementMethod);

        // Method code '0' (slanted to the notch) measures 0.0618 m below the phase centre.
        antennas.SetAntenna(new AntennaInternal(566, "5934F00123", new AntennaHeightConfiguration(1.5, MeasurementMethod.SlantedFromGroundToNotch), null, 0));
        // SetAntenna's effect is observed on the sensor's State object, whose non-public
        // VerticalHeight is reached by reflection.
        var state = host.Sensor.GetType().GetProperty("State").GetValue(host.Sensor);
        // Worked example: the 1.5 m slant entry plus the 0.0618 m offset gives 1.5618, compared to
        // 10 decimal places.
        Assert.Equal(1.5618, (double) state.GetType().GetProperty("VerticalHeight", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(state), 10);
        Assert.Equal(MeasurementMethod.SlantedFromGroundToNotch, antennas.GetAntenna(AntennaType.Internal).HeightConfiguration.MeasurementMethod);
        // A vertical measurement passes through unchanged, 2.0 in and 2.0 out, and the different
        // serial string does not stop SetAntenna from applying it.
        antennas.SetAntenna(new AntennaInternal(566, "x", new AntennaHeightConfiguration(2.0, MeasurementMethod.VerticalFromTopToNotch), null, 0));
        Assert.Equal(2.0, (double) state.GetType().GetProperty("VerticalHeight", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(state), 10);
        // External antennas are not offered, so this lookup throws ArgumentException.
        Assert.Throws<ArgumentException>(() => antennas.GetAntenna(AntennaType.External));
    }

    [Fact]
    public void TransformationFactoryMovesAPositionBetweenFrames()
    {
        // Geo data is copied before the host is created; the transformation factory below is taken
        // straight from the host's driver.
        CatalystHost.CopyGeoData();
        using var host = new CatalystHost(Licence());
        var factory = ((ITransformationFactoryContainer) host.Driver).TransformationFactory;
        // Checks the factory's ISO-id-to-frame-id mapping and the reference epoch it reports for
        // frame 4.
        Assert.Equal(19, factory.GetReferenceFrameIDFromISOId(175));
        Assert.Equal(2000.0, factory.GetReferenceEpoch(4));

        // ITRF2014 -> ETRF2000 at 2020.0 through 017's time-dependent datum transformation.
        var datum = new DatumTransformationTimeDependent(factory) { TectonicPlate = TectonicPlate.Eurasia };
        (datum.SourceFrame.ReferenceFrameId, datum.SourceFrame.ReferenceFrameEpoch, datum.SourceFrame.Epoch) = (19, ReferenceFrameEpoch.Value, 2020.0);
        (datum.TargetFrame.ReferenceFrameId, datum.TargetFrame.ReferenceFrameEpoch, datum.TargetFrame.Epoch) = (4, ReferenceFrameEpoch.Value, 2020.0);
        var position = new ObservationContainer();
        position.Add(new CoordinateObservation(new Coordinates(9.18, 48.78, 312.5)));
        // The sensor is passed as SensorBase, and the returned observations are wrapped in a new
        // container so they can be looked up by observation type.
        var transformed = new ObservationContainer(datum.TransformObservations((SensorBase) host.Sensor, position));
        var result = transformed.GetObservation(ObservationType.Coordinate).Coordinates;
        using var itrf = new ITRFTransformer();
        // A separate ITRFTransformer computes the expected values for the same input, and the
        // driver's result must match them exactly, with no tolerance.
        Assert.True(itrf.Transform("ITRF2014", "Eurasia", 2020.0, 48.78, 9.18, 312.5, "ETRF2000", 2020.0, out var l, out var g, out var h));
        Assert.Equal((l, g, h), (result.Latitude, result.Longitude, result.Height));
        // Guards against a transformation that hands its input back unchanged.
        Assert.NotEqual(48.78, result.Latitude);
        // The output carries the target frame id as its reference system.
        Assert.Equal(4, transformed.GetObservation(ObservationType.ReferenceSystem).ReferenceSystem.Id);
        // Initialize with an unknown target frame id yields null rather than throwing.
        Assert.Null(factory.Initialize(48.78, 9.18, 19, ReferenceFrameEpoch.Value, 2020.0, 99, ReferenceFrameEpoch.Value, 2020.0, TectonicPlate.Eurasia));
    }
}
