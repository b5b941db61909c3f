/*
 * Runs the RSeries driver end to end through a test driver manager whose licence admits a single
 * sensor model. CreateDriver puts the receiver's scenario file into the output directory once,
 * registers the driver assembly and returns the one RSeries driver the manager announces. Connect
 * opens that driver's sensor over IP settings to port 5017 on the loopback address. Each test
 * connects afresh. Results that arrive as events are queued in blocking collections and read with
 * Next, which fails a test when nothing arrives within 5 s. RtkTests and SensorFeatureTests reuse
 * CreateDriver and Connect.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Brimeto.Brasatec;
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.Driver.CarpoBased.Driver.RSeries.Android;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Connection;
using Brimeto.Brasatec.DriverManagement;
using Brimeto.Brasatec.DriverManagement.Android;
using Brimeto.Brasatec.DriverProxy.Gnss.Bridge;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Bridge;
using Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;
using Brimeto.Brasatec.Interfaces.Gnss.Satellites;
using Brimeto.Brasatec.Interfaces.Gnss.SensorProperties;
using Brimeto.Brasatec.Interfaces.SensorProperties;
using Brimeto.Brasatec.Interfaces.Subscriptions;
using Xunit;

namespace Brimeto.Tests.RSeries;

// The RSeries driver over the native driver stand-in (stubs/native), created
// behind the licence by the driver manager; the receiver replays rseries.scenario.
public class RSeriesDriverTests
{
    /// <summary>
    /// CallerFilePath makes the compiler fill in this source file's own path, so the scenario is
    /// read from beside the source and not from the build output. The empty default is only used
    /// when a caller passes nothing and the compiler supplies no path.
    /// </summary>
    static string Scenario([CallerFilePath] string source = "") => Path.Combine(Path.GetDirectoryName(source), "rseries.scenario");

    /// <summary>
    /// The lock and the static flag are shared by every test in the process, including tests in
    /// other classes that may run in parallel, so only the first CreateDriver call copies the file.
    /// </summary>
    static readonly object ScenarioLock = new object();
    static bool scenarioCopied;

    internal static RSeriesDriver CreateDriver()
    {
        // The receiver stand-in reads its scenario beside the native libraries: copied there once, before any test reads it.
        lock (ScenarioLock)
        {
            // Overwriting replaces any copy left in the output directory by an earlier run, so the
            // scenario beside the source is the one the receiver reads.
            if (!scenarioCopied) File.Copy(Scenario(), Path.Combine(AppContext.BaseDirectory, "rseries.scenario"), true);
            scenarioCopied = true;
        }
        // The handler is attached before RegisterDriverAssembly and the list is read as soon as
        // that call returns, so the test expects the manager to announce its drivers within the
        // registration call.
        var manager = new TestLicenceManager();
        var drivers = new List<IDriver>();
        manager.NewDriver += (s, e) => drivers.Add(e.Driver);
        manager.RegisterDriverAssembly(typeof(RSeriesDriver).Assembly);
        // Assert.Single fails when the licence lets no RSeries driver through, or more than one.
        return Assert.Single(drivers.OfType<RSeriesDriver>());
    }

    /// <summary>
    /// When a states list is given, it is subscribed before Connect so that the Connecting state is
    /// recorded too. The cast throws InvalidCastException if the sensor offers some other parameter
    /// type for IPSettings.
    /// </summary>
    internal static ProxyGnssSensor Connect(RSeriesDriver driver, List<ConnectionState> states = null)
    {
        var sensor = Assert.IsType<ProxyGnssSensor>(driver.CreateSensor());
        if (states != null) sensor.ConnectionStateChanged += (s, e) => states.Add(e.ConnectionState);
        var ip = (ConnectionParameterIPSettings)sensor.CreateConnectionParameter(ConnectionParameterType.IPSettings);
        ip.Host = "127.0.0.1";
        ip.Port = 5017;
        sensor.Connect(new ConnectionSettings(ip));
        return sensor;
    }

    [Fact]
    public void ConnectsRaisesStatesAndDisconnects()
    {
        var states = new List<ConnectionState>();
        var sensor = Connect(CreateDriver(), states);
        Assert.Equal(ConnectionState.Connected, sensor.ConnectionState);
        Assert.Contains(ConnectionType.WiFi, sensor.ListSupportedConnectionTypes());
        sensor.Disconnect();
        // The whole sequence is compared in order, so a missing, repeated or reordered state fails
        // the test.
        Assert.Equal(new[] { ConnectionState.Connecting, ConnectionState.Connected, ConnectionState.Disconnecting, ConnectionState.Disconnected }, states);
        // Once the sensor is disconnected, asking it for any interface throws instead of returning
        // null.
        Assert.Throws<NotConnectedException>(() => sensor.GetInterface<IBrasatecPositioning>());
    }

    [Fact]
    public void SensorPropertiesComeFromTheReceiver()
    {
        // The sensor-properties interface is fetched from a freshly connected sensor, and its
        // values come from the replayed scenario.
        var feature = Connect(CreateDriver()).GetInterface<IBrasatecSensorProperties>();
        // IBrasatecSensorProperties has no members yet: the list is read where the driver keeps it.
        var properties = (IEnumerable<ISensorProperty>)feature.GetType().GetProperty("Properties",
            System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(feature);
        Assert.Equal(672, properties.OfType<ISensorNumberOfChannelsProperty>().Single().Value);
        Assert.Equal(1034, properties.OfType<ISensorReceiverIdProperty>().Single().Value);
    }

    [Fact]
    public void ConnectingWhereNoReceiverAnswersFails()
    {
        var sensor = Assert.IsType<ProxyGnssSensor>(CreateDriver().CreateSensor());
        var ip = (ConnectionParameterIPSettings)sensor.CreateConnectionParameter(ConnectionParameterType.IPSettings);
        ip.Host = "127.0.0.1";
        // Nothing listens on port 5018, so Connect has to fail. The message must name the host and
        // port, and the sensor must fall back to Disconnected.
        ip.Port = 5018;
        Assert.Contains("No receiver answers at 127.0.0.1:5018", Assert.Throws<ApplicationException>(() => sensor.Connect(new ConnectionSettings(ip))).Message);
        Assert.Equal(ConnectionState.Disconnected, sensor.ConnectionState);
    }

    [Fact]
    public void PositionsCarryTheScenarioEpochs()
    {
        var sensor = Connect(CreateDriver());
        var positioning = sensor.GetInterface<IBrasatecPositioning>();
        Assert.Contains(PositioningParameterType.PositionRate, positioning.ListSupportedPositioningParameterTypes());
        // The parameter is cast to the DriverCommon rate type because ListSupportedRates and the
        // settable Rate are used from it.
        var rate = Assert.IsAssignableFrom<Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning.PositioningParameterRate>(
            positioning.CreatePositioningParameter(PositioningParameterType.PositionRate));
        Assert.Contains(PositionRate.Hz10, rate.ListSupportedRates());
        rate.Rate = PositionRate.Hz10;
        var settings = new PositioningSettings(rate);
        // Observations come in through an event, so the handler queues them and Next waits on the
        // queue.
        var epochs = new BlockingCollection<IObservationContainer>();
        positioning.NewPositioningObservations += (s, e) => epochs.Add(e.Observations);
        positioning.StartPositioning(settings);
        var first = Next(epochs);
        // With skip 1, Next takes two items and returns the second. That makes third the third
        // epoch received after the start, following first.
        var third = Next(epochs, 1);
        positioning.StopPositioning();
        var coordinates = Assert.Single(first.GetObservations().OfType<ICoordinateObservation>()).Coordinates;
        Assert.Equal((47.3769, 8.5417, 408.25), (coordinates.Latitude, coordinates.Longitude, coordinates.Height));
        Assert.Equal(SolutionType.RtkFixed, Assert.Single(first.GetObservations().OfType<ISolutionTypeObservation>()).SolutionType);
        Assert.Equal(SolutionType.RtkFloat, Assert.Single(third.GetObservations().OfType<ISolutionTypeObservation>()).SolutionType);
        Assert.Equal(0.8, Assert.Single(first.GetObservations().OfType<IDilutionOfPrecisionObservation>()).HDOP);

        var tilted = sensor.GetInterface<IBrasatecTiltedMeasurementBeta>();
        tilted.NewPositioningObservations += (s, e) => epochs.Add(e.Observations);
        // The positioning handler still feeds the same queue, so leftover positioning epochs are
        // drained here. The next item taken must then come from the tilted stream.
        while (epochs.TryTake(out _)) { }
        tilted.StartPositioning();
        var tilt = Assert.Single(Next(epochs).GetObservations().OfType<ITiltObservation>());
        tilted.StopPositioning();
        // Pitch and roll are compared together as a tuple, so an exchange of the two also fails.
        Assert.Equal((-0.75, 1.5), (tilt.Pitch, tilt.Roll));
    }

    [Fact]
    public void SatellitesFollowTheMaskAndTheEnabledFlag()
    {
        var sensor = Connect(CreateDriver());
        var satellites = sensor.GetInterface<IBrasatecSatellites>();
        var updates = new BlockingCollection<ISatelliteContainer>();
        satellites.SatellitesUpdate += (s, e) => updates.Add(e.Satellites);
        satellites.StartSatelliteStreaming();
        // Only the first update is used here. Its order (5, 12, 3, 11) must match exactly, since
        // Assert.Equal compares the sequences item by item.
        var all = Next(updates).Satellites.ToList();
        // Above the 10 degree mask: GPS 29 at 8 degrees is left out.
        Assert.Equal(new[] { 5, 12, 3, 11 }, all.Select(s => s.Number));
        // The first listed satellite is disabled, and the waiting step below looks for an update
        // whose first satellite reports Enabled false.
        satellites.SetSatelliteEnabled(all[0], false);
        // Updates come on the thread pool: one made before the change may still arrive.
        Catalyst.CatalystSurveyTests.Next(updates, u => !u.Satellites.First().Enabled);
        var mask = satellites.GetSatelliteMask();
        // The mask is read back, its single minimum-elevation parameter is raised to 40, and it is
        // written again. After that only satellites 5 and 3 are expected.
        mask.Parameters.OfType<ISatelliteMaskParameterMinElevation>().Single().MinElevation = 40;
        satellites.SetSatelliteMask(mask);
        Catalyst.CatalystSurveyTests.Next(updates, u => u.Satellites.Select(s => s.Number).SequenceEqual(new[] { 5, 3 }));
        satellites.StopSatelliteStreaming();
    }

    [Fact]
    public void BridgeReportsItsSsidAndConnection()
    {
        var bridge = Connect(CreateDriver()).GetInterface<IBrasatecBridge>();
        var updates = new BlockingCollection<BridgeUpdateEventArgs>();
        var changes = new BlockingCollection<BridgePropertyEventArgs>();
        bridge.BridgeUpdate += (s, e) => updates.Add(e);
        bridge.BridgePropertyChanged += (s, e) => changes.Add(e);
        // The first update must carry the SSID given here and report IsBridge true, and the first
        // property change must report the bridge connected.
        bridge.EnableBridge("Bridge-0042");
        var update = Next(updates);
        Assert.Equal(("Bridge-0042", true), (update.SSID, update.IsBridge));
        Assert.True(Assert.IsAssignableFrom<IBridgeConnectedProperty>(Next(changes).BridgeProperty).Value);
        // A bridge on a second sensor keeps its own properties.
        var other = Connect(CreateDriver()).GetInterface<IBrasatecBridge>();
        Assert.False(other.GetProperty<IBridgeConnectedProperty>().Value);
        Assert.True(bridge.GetProperty<IBridgeConnectedProperty>().Value);
        bridge.DisableBridge();
        // Disabling brings the next property change, which must report the bridge disconnected.
        Assert.False(Assert.IsAssignableFrom<IBridgeConnectedProperty>(Next(changes).BridgeProperty).Value);
    }

    [Fact]
    public void UnsupportedInterfacesAreNull()
    {
        var sensor = Connect(CreateDriver());
        // A sensor answers an interface it does not offer with null rather than an exception.
        Assert.Null(sensor.GetInterface<IBrasatecInterfaceNobodyOffers>());
    }

    /// <summary>
    /// This interface is declared only inside the test class, so no driver can implement it.
    /// </summary>
    interface IBrasatecInterfaceNobodyOffers : IBrasatecInterface { }

    /// <summary>
    /// The loop runs skip + 1 times and returns the last item taken. Each take waits up to 5 s on
    /// its own, so a timeout on any take fails the test with the given message.
    /// </summary>
    static T Next<T>(BlockingCollection<T> items, int skip = 0)
    {
        T item = default;
        for (var i = 0; i <= skip; i++)
            Assert.True(items.TryTake(out item, TimeSpan.FromSeconds(5)), "no update within 5 s");
        return item;
    }

    // The test's own licence: it lists the RSeries driver alone.
    class RSeriesLicence : IApplicationLicense
    {
        public string ApplicationId => "APP-RSERIES";
        public string HostSerialNumber => string.Empty;
        /// <summary>
        /// The comparison is exact and case-sensitive, so only the driver reporting this model name
        /// is allowed.
        /// </summary>
        public bool IsSensorDriverAllowed(string sensorModel) => sensorModel == "BrimetoRSeries";
    }

    class TestLicenceManager : DriverManagerBase
    {
        /// <summary>
        /// The ISV details carry the same application id that the licence reports.
        /// </summary>
        public TestLicenceManager() : base(new AndroidIsvDetails("ISV", "APP-RSERIES"))
        {
            // The creator ignores its argument and always hands out a new RSeries licence.
            AppLicenseCreator = isv => new RSeriesLicence();
        }

        /// <summary>
        /// These overrides do nothing, so no host serial lookup, licence refresh or default event
        /// handlers take part in the tests.
        /// </summary>
        public override string GetHostSerial() => string.Empty;
        protected override void RefreshLicense() { }
        protected override void AddDefaultEventHandlers() { }
    }
}
